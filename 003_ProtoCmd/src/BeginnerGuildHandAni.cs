using UnityEngine;

/// <summary>
/// The pointing hand the guide shows over the control to press; at the end of a guide block it
/// goes back to its start: hidden, at its first place.
/// </summary>
public class BeginnerGuildHandAni : MonoBehaviour
{
    private static BeginnerGuildHandAni s_Instance;

    private Vector3 m_vStartPos;

    public static BeginnerGuildHandAni Instance
    {
        get { return s_Instance; }
    }

    void Awake()
    {
        s_Instance = this;
        m_vStartPos = transform.localPosition;
    }

    void OnDestroy()
    {
        if (s_Instance == this)
        {
            s_Instance = null;
        }
    }

    public void SetDefaultData()
    {
        transform.localPosition = m_vStartPos;
        gameObject.SetActive(false);
    }
}
