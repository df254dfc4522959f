using ProtoCmd;
using UnityEngine;

/// <summary>
/// Keeps the connection checked (GameNetwork.mHeartbeat): while checking, a ping goes to the
/// server every m_fInterval seconds, so an idle connection stays alive and a dead one fails its
/// write and is reported closed. GameNetwork starts it when a connection is up and stops it when
/// the connection ends.
/// </summary>
public class Heartbeat
{
    public float m_fInterval = 10f;

    bool m_bCheckConnect = false;
    float m_fLastPingTime = 0f;

    public void StartCheckConnect()
    {
        m_bCheckConnect = true;
        m_fLastPingTime = Time.realtimeSinceStartup;
    }

    public void StopCheckConnect()
    {
        m_bCheckConnect = false;
    }

    /// <summary>
    /// Called by GameNetwork once a frame.
    /// </summary>
    public void Update()
    {
        if (!m_bCheckConnect || Time.realtimeSinceStartup - m_fLastPingTime < m_fInterval)
        {
            return;
        }
        m_fLastPingTime = Time.realtimeSinceStartup;
        GameNetwork.Instance.SendCmd(CmdNumber.RequestPingClientCmd_C, new RequestPingClientCmd());
    }
}
