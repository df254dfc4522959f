using System;
using UnityEngine;

/// <summary>
/// One line of the flower dialog's log: when the player was given a flower or hit by an egg, and
/// which prop it was.
/// </summary>
public class FlowerCharmDialogMsgItem : MonoBehaviour
{
    public UILabel m_labelTime;
    public UILabel m_labelMsg;

    /// <summary>
    /// Shows a record of the player named playerName: the time (server seconds, shown in local
    /// time) and the prop's name from the FlowerProp table.
    /// </summary>
    public void Init(ProtoCmd.FlowerRecord fr, string playerName)
    {
        if (m_labelTime != null)
        {
            DateTime time = DateTimeOffset.FromUnixTimeSeconds(fr.time).LocalDateTime;
            m_labelTime.text = time.ToString("yyyy-MM-dd HH:mm");
        }
        if (m_labelMsg != null)
        {
            FlowerProp fp;
            string propName = DictMgr.GetInstance().m_dicFlowerProps.TryGetValue((int)fr.flower_id, out fp) ? fp.m_strName : string.Empty;
            m_labelMsg.text = playerName + " " + propName;
        }
    }
}
