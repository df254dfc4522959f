/*
 * Moves the object once around a small circle through its start point for AROUND_TIME seconds,
 * then flies it straight at the target with rising speed and calls back on arrival. Update does
 * nothing until Init runs.
 */
using UnityEngine;

/// <summary>
/// Moves an effect or a dropped item first in a short circle where it is, then straight to its
/// target, faster and faster; on arrival it calls back.
/// </summary>
public class FlyAroundThenFlyStraight : MonoBehaviour
{
    private const float AROUND_TIME = 0.5f;
    private const float AROUND_RADIUS = 1f;
    private const float START_SPEED = 5f;
    private const float ACCELERATION = 20f;
    private const float REACH_DISTANCE = 0.2f;

    private Transform m_transTarget;
    private CallbackFunc4 m_callback;
    private Vector3 m_vecCenter;
    private float m_fStartTime;
    private float m_fSpeed;
    private bool m_blFlying;

    public void Init(Transform target, CallbackFunc4 callback)
    {
        m_transTarget = target;
        m_callback = callback;
        m_vecCenter = transform.position;
        m_fStartTime = Time.time;
        m_fSpeed = START_SPEED;
        m_blFlying = true;
    }

    void Update()
    {
        if (!m_blFlying)
        {
            return;
        }
        float t = Time.time - m_fStartTime;
        // With no target, the object keeps circling, because the angle keeps growing past one
        // turn.
        if (t < AROUND_TIME || null == m_transTarget)
        {
            float angle = t / AROUND_TIME * 2f * Mathf.PI;
            // The -1 makes the offset zero at angles 0 and 2π, so the circle starts and ends at
            // the spawn point. For example, t=0.25 gives angle π and offset (-2,0,0).
            transform.position = m_vecCenter + new Vector3(Mathf.Cos(angle) - 1f, 0f, Mathf.Sin(angle)) * AROUND_RADIUS;
            return;
        }
        // Speed starts at 5 and grows by 20 per second, so after 1 s of straight flight it is 25
        // units/s.
        m_fSpeed += ACCELERATION * Time.deltaTime;
        transform.position = Vector3.MoveTowards(transform.position, m_transTarget.position, m_fSpeed * Time.deltaTime);
        if (Vector3.Distance(transform.position, m_transTarget.position) <= REACH_DISTANCE)
        {
            // Cleared before the callback so the callback runs only once.
            m_blFlying = false;
            if (null != m_callback)
            {
                m_callback();
            }
        }
    }
}
