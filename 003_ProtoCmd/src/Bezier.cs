using UnityEngine;

/// <summary>
/// A flight path from a start to an end point that arcs upward: a quadratic Bezier curve whose control
/// point sits above the middle of the two, by half their distance. GetPointAtTime(0) is the start,
/// GetPointAtTime(1) the end.
/// </summary>
public class Bezier
{
    private Vector3 m_vecStart;
    private Vector3 m_vecControl;
    private Vector3 m_vecEnd;

    public Bezier(Vector3 start, Vector3 end)
    {
        m_vecStart = start;
        m_vecEnd = end;
        m_vecControl = (start + end) * 0.5f + Vector3.up * (Vector3.Distance(start, end) * 0.5f);
    }

    public Vector3 GetPointAtTime(float t)
    {
        float u = 1f - t;
        return m_vecStart * (u * u) + m_vecControl * (2f * u * t) + m_vecEnd * (t * t);
    }
}
