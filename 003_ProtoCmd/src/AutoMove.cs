using UnityEngine;

/// <summary>
/// Moves an object's local position from one point to another over a time, then calls back.
/// </summary>
public class AutoMove : MonoBehaviour
{
    public delegate void OnFinished();

    private Vector3 m_from;
    private Vector3 m_to;
    private float m_duration;
    private float m_elapsed;
    private OnFinished m_onFinished;

    /// <summary>
    /// Starts the move on the object (replacing a move it is already making) and returns it.
    /// </summary>
    public static AutoMove Start(GameObject go, Vector3 from, Vector3 to, float duration, OnFinished onFinished)
    {
        AutoMove move = go.GetComponent<AutoMove>();
        if (move == null)
            move = go.AddComponent<AutoMove>();
        move.m_from = from;
        move.m_to = to;
        move.m_duration = duration;
        move.m_elapsed = 0f;
        move.m_onFinished = onFinished;
        move.enabled = true;
        go.transform.localPosition = from;
        return move;
    }

    /// <summary>
    /// Stops the move and puts the object back at its start point, without the callback.
    /// </summary>
    public void Reset()
    {
        enabled = false;
        m_onFinished = null;
        transform.localPosition = m_from;
    }

    void Update()
    {
        m_elapsed += Time.deltaTime;
        float t = m_duration > 0f ? Mathf.Clamp01(m_elapsed / m_duration) : 1f;
        transform.localPosition = Vector3.Lerp(m_from, m_to, t);
        if (t >= 1f)
        {
            enabled = false;
            OnFinished callback = m_onFinished;
            m_onFinished = null;
            if (callback != null)
                callback();
        }
    }
}
