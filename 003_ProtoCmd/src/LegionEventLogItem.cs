using ProtoCmd;
using UnityEngine;

/// <summary>
/// One row of the guild event log: its number, when it happened and the event's text, written
/// with the event's format of the LegionTriggernotice table (as the battle log writes it).
/// </summary>
public class LegionEventLogItem : MonoBehaviour
{
    public UILabel m_labelIndex;
    public UILabel m_labelTime;
    public UILabel m_labelText;

    public void InitData(GuildEventData data, int index)
    {
        name = index.ToString();
        m_labelIndex.text = index.ToString();
        m_labelTime.text = TimeSynchMgr.GetInstance().GetLastTimeString2((int)data.time);
        int legionTriggerID = (int)data.@event;
        LegionLogDataFormat format;
        if (!DictMgr.GetInstance().m_dicLegionDataFormat.TryGetValue(legionTriggerID, out format))
        {
            Debug.LogError("no find id in LegionTriggernotice:" + legionTriggerID);
            m_labelText.text = string.Empty;
            return;
        }
        LegionMgr mgr = LegionMgr.Instance;
        m_labelText.text = string.Format(format.m_strText, CommonTool.Utf8BytesToString(data.opetor),
            CommonTool.Utf8BytesToString(data.acptor), mgr.GetLegionLogFormat(format, data.data1, 0),
            mgr.GetLegionLogFormat(format, data.data2, 1), mgr.GetLegionLogFormat(format, data.data3, 2));
    }
}
