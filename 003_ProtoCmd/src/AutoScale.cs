using UnityEngine;

/// <summary>
/// Scales an object's local scale from one size to another over a time, then calls back.
/// </summary>
public class AutoScale : MonoBehaviour
{
    public delegate void OnFinished();

    private Vector3 m_from;
    private Vector3 m_to;
    private float m_duration;
    private float m_elapsed;
    private OnFinished m_onFinished;

    /// <summary>
    /// Starts the scaling on the object (replacing one it is already making) and returns it.
    /// </summary>
    public static AutoScale Start(GameObject go, Vector3 from, Vector3 to, float duration, OnFinished onFinished)
    {
        AutoScale scale = go.GetComponent<AutoScale>();
        if (scale == null)
            scale = go.AddComponent<AutoScale>();
        scale.m_from = from;
        scale.m_to = to;
        scale.m_duration = duration;
        scale.m_elapsed = 0f;
        scale.m_onFinished = onFinished;
        scale.enabled = true;
        go.transform.localScale = from;
        return scale;
    }

    void Update()
    {
        m_elapsed += Time.deltaTime;
        float t = m_duration > 0f ? Mathf.Clamp01(m_elapsed / m_duration) : 1f;
        transform.localScale = Vector3.Lerp(m_from, m_to, t);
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
