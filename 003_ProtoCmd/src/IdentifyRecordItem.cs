/*
 * Fills one log row from a GuildEventData. The event number picks a format from DictMgr,
 * data1..data3 become text for positions 0 to 2, and the two names are decoded from UTF-8; all
 * five fill {0}..{4}. bgStyle then sets the background and the object name.
 */
using UnityEngine;
using ProtoCmd;

public class IdentifyRecordItem : MonoBehaviour
{
    public UILabel m_labelContent;
    public UISprite m_spritebg;

    public void InitData(GuildEventData eventData, int bgStyle)
    {
        int e = (int)eventData.@event;
        if (DictMgr.GetInstance().m_dicLegionDataFormat.ContainsKey(e))
        {
            LegionMgr mgr = LegionMgr.Instance;
            LegionLogDataFormat eventFormat = DictMgr.GetInstance().m_dicLegionDataFormat[e];
            string msg1 = mgr.GetLegionLogFormat(eventFormat, eventData.data1, 0);
            string msg2 = mgr.GetLegionLogFormat(eventFormat, eventData.data2, 1);
            string msg3 = mgr.GetLegionLogFormat(eventFormat, eventData.data3, 2);

            string maker = CommonTool.Utf8BytesToString(eventData.opetor);
            string accept = CommonTool.Utf8BytesToString(eventData.acptor);

            m_labelContent.text = string.Format(eventFormat.m_strText, new object[] { maker, accept, msg1, msg2, msg3 });
        }
        else
        {
            // An unknown event leaves the label unchanged; the background and name are still set
            // below.
            Debug.LogError("no find id in LegionTriggernotice:" + e);
        }

        // Odd values show the background: 3 shows it, 4 hides it.
        if (bgStyle % 2 == 0)
        {
            m_spritebg.gameObject.SetActive(false);
        }
        else
        {
            m_spritebg.gameObject.SetActive(true);
        }

        // Pads to three digits: 7 gives "007", 42 gives "042", 123 stays "123".
        if (bgStyle < 10)
        {
            gameObject.name = "00" + bgStyle;
        }
        else if (bgStyle < 100)
        {
            gameObject.name = "0" + bgStyle;
        }
        else
        {
            gameObject.name = bgStyle.ToString();
        }
    }
}
