using UnityEngine;

/// <summary>
/// Slides an entry into its place: SetCenterPos takes its present local position as the place and puts it
/// at m_vecStart; StartMove moves it to the place over a time.
/// </summary>
public class EMoveWithPath : MonoBehaviour
{
    public Vector3 m_vecStart;

    private Vector3 m_vecCenter;

    public void SetCenterPos()
    {
        m_vecCenter = transform.localPosition;
        transform.localPosition = m_vecStart;
    }

    public void StartMove(float duration)
    {
        EMove.Begin(gameObject, m_vecCenter, duration, null);
    }
}
