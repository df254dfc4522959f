using UnityEngine;

/// <summary>
/// The chat window's channel tabs: which channel (ChatChanelId) the window shows.
/// </summary>
public class ChatChanelsMenu : MonoBehaviour
{
    private int m_iCurChanel = (int)ChatChanelId.World;

    /// <summary>
    /// Selects a channel tab; ids outside the tabs are ignored.
    /// </summary>
    public void SetChanel(int chanelId)
    {
        if (chanelId < (int)ChatChanelId.World || chanelId > (int)ChatChanelId.Private)
        {
            return;
        }
        m_iCurChanel = chanelId;
    }

    /// <summary>
    /// The channel tab shown.
    /// </summary>
    public int CurChanel
    {
        get { return m_iCurChanel; }
    }

    /// <summary>
    /// Whether the legion channel is the one shown.
    /// </summary>
    public bool HasLegionChanel()
    {
        return m_iCurChanel == (int)ChatChanelId.Legion;
    }
}
