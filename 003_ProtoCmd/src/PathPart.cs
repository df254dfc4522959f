using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Walks an entity along a path on the scene's nav mesh, one way point after another, or after a
/// moving target. The entity's MoveController walks to each way point and reports it reached
/// (ReachWayPoint); after the last one the controller is told the path target is reached, and the
/// message named when the walk started (if any) is sent to the entity.
/// </summary>
public class PathPart : MonoBehaviour
{
    /// <summary>
    /// How far from a point the nav mesh is searched for it.
    /// </summary>
    private const float SAMPLE_DISTANCE = 2f;

    private EntityViewProp m_viewProp;
    private NavMeshAgent m_navMeshAgent;
    private List<Vector3> m_lsWayPoints = new List<Vector3>();
    private string m_strReachMessage = string.Empty;
    private Transform m_transFollow;
    private float m_fFollowDistance;

    public NavMeshAgent MyNavMeshAgent
    {
        get
        {
            if (null == m_navMeshAgent)
            {
                m_navMeshAgent = GetComponent<NavMeshAgent>();
                if (null == m_navMeshAgent)
                {
                    m_navMeshAgent = gameObject.AddComponent<NavMeshAgent>();
                }
            }
            return m_navMeshAgent;
        }
    }

    public void Init(EntityViewProp view)
    {
        m_viewProp = view;
    }

    /// <summary>
    /// Walks from start to the point of the nav mesh next to end; false, without moving, when the
    /// nav mesh has no point there.
    /// </summary>
    public bool StartPath(Vector3 start, Vector3 end, string reachMessage = "")
    {
        NavMeshHit hit;
        if (!NavMesh.SamplePosition(end, out hit, SAMPLE_DISTANCE, -1))
        {
            return false;
        }
        m_transFollow = null;
        m_strReachMessage = reachMessage;
        m_lsWayPoints.Clear();
        m_lsWayPoints.Add(hit.position);
        m_viewProp.movePart.MoveTo(m_lsWayPoints[0]);
        return true;
    }

    /// <summary>
    /// Walks after target until within distance of it.
    /// </summary>
    public void StartFollow(Transform target, float distance = 0f, string reachMessage = "")
    {
        m_transFollow = target;
        m_fFollowDistance = distance;
        m_strReachMessage = reachMessage;
        m_lsWayPoints.Clear();
        m_viewProp.movePart.MoveTo(target.position);
    }

    public void StopFollow()
    {
        m_transFollow = null;
        m_lsWayPoints.Clear();
    }

    void Update()
    {
        if (null == m_transFollow || null == m_viewProp)
        {
            return;
        }
        if (Vector3.Distance(m_transFollow.position, transform.position) <= m_fFollowDistance)
        {
            m_transFollow = null;
            ReachTarget();
        }
        else
        {
            m_viewProp.movePart.MoveTo(m_transFollow.position);
        }
    }

    /// <summary>
    /// The entity reached the way point it walked to: on to the next one, or the walk is over.
    /// </summary>
    public void ReachWayPoint()
    {
        if (null != m_transFollow)
        {
            return;
        }
        if (m_lsWayPoints.Count > 0)
        {
            m_lsWayPoints.RemoveAt(0);
        }
        if (m_lsWayPoints.Count > 0)
        {
            m_viewProp.movePart.MoveTo(m_lsWayPoints[0]);
        }
        else
        {
            ReachTarget();
        }
    }

    private void ReachTarget()
    {
        m_viewProp.Controller.ReachPathTarget();
        if (!string.IsNullOrEmpty(m_strReachMessage))
        {
            SendMessage(m_strReachMessage);
        }
    }
}
