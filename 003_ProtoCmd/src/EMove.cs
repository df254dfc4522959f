using UnityEngine;

/// <summary>
/// Moves an object's local position in a straight line to a target over a time, then calls back with it.
/// Begin puts the mover on the object; it removes itself at the end.
/// </summary>
public class EMove : MonoBehaviour
{
    private Vector3 m_vecFrom;
    private Vector3 m_vecTo;
    private float m_fDuration;
    private float m_fTime;
    private CallbackFunc m_callback;

    public static EMove Begin(GameObject go, Vector3 targetPos, float duration, CallbackFunc callback)
    {
        EMove move = go.GetComponent<EMove>();
        if (move == null)
        {
            move = go.AddComponent<EMove>();
        }
        move.m_vecFrom = go.transform.localPosition;
        move.m_vecTo = targetPos;
        move.m_fDuration = duration;
        move.m_fTime = 0f;
        move.m_callback = callback;
        move.enabled = true;
        return move;
    }

    void Update()
    {
        m_fTime += Time.deltaTime;
        float t = m_fDuration > 0f ? Mathf.Clamp01(m_fTime / m_fDuration) : 1f;
        transform.localPosition = Vector3.Lerp(m_vecFrom, m_vecTo, t);
        if (t >= 1f)
        {
            enabled = false;
            Destroy(this);
            if (m_callback != null)
            {
                m_callback(gameObject);
            }
        }
    }
}
