using UnityEngine;

/// <summary>
/// The arrow under the main actor that points the way to a trigger area (GlobalRuntimeDataMgr.ShowTriggerDirArrow):
/// each frame it turns, level with the ground, toward its target.
/// </summary>
public class TriggerAreaArrow : MonoBehaviour
{
    Transform m_target;

    public void SetTarget(Transform target)
    {
        m_target = target;
        Update();
    }

    void Update()
    {
        if (null == m_target)
        {
            return;
        }
        Vector3 pos = m_target.position;
        pos.y = transform.position.y;
        transform.LookAt(pos);
    }
}
