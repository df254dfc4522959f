using UnityEngine;

/// <summary>
/// Times one online PVP match, from the entry into the match to its result.
/// </summary>
public class PvpTimer
{
    private float m_fStartTime = 0f;
    private bool m_bRunning = false;

    public void StartPvpTimer()
    {
        m_fStartTime = Time.realtimeSinceStartup;
        m_bRunning = true;
    }

    /// <summary>
    /// Logs how long the match lasted; a timer that was not started is ignored.
    /// </summary>
    public void EndPvpTimer()
    {
        if (!m_bRunning)
        {
            return;
        }
        m_bRunning = false;
        Debug.Log("PVP match time: " + (Time.realtimeSinceStartup - m_fStartTime) + "s");
    }
}
