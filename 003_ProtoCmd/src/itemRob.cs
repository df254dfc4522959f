/*
 * One robbery log row with two fill paths: InitItem for a robbery log entry and InitBloodRobItem
 * for a gene-research robbery log. Each builds localised text, a relative time string and an
 * object name that orders newer entries first.
 */
using UnityEngine;
using ProtoCmd;

public class ItemRob: MonoBehaviour
{
    public UILabel label_contents;
    public UILabel label_time;
    public GameObject linkBtn;
    /// <summary>
    /// Id of the robbing player, stored from the log entry.
    /// </summary>
    public uint m_id;

    void Start()
    {
        UIEventListener.Get(linkBtn).onClick = OnClickLink;
    }

    void OnClickLink(GameObject go)
    {
    }

    public void InitItem(RobLogData data)
    {
        string str = string.Empty;
        // An item_baseid of 0 uses the money-only text. Otherwise the item's name is looked up in
        // ItemDic and used in the item text.
        if (data.item_baseid == 0)
        {
			str = LanguageMgr.Instance.GetText("TEXT_LANJIEE", data.rob_playername, data.money);
        }
        else
        {
            string itemName = GlobalDataMgr.instance.ItemDic[(int)data.item_baseid].m_name;
            str = LanguageMgr.Instance.GetText("TEXT_LANJIE", data.rob_playername, data.item_num, itemName, data.money);
        }

        label_contents.text = str;
        m_id = data.rob_playerid;
        label_time.text = TimeSynchMgr.GetInstance().GetLastTimeString2((int)data.time);

        // Names the row by uint.MaxValue minus the time, so a later time gives a smaller number.
        // For example, time 100 gives "4294967195".
        gameObject.name = (uint.MaxValue - data.time).ToString();
    }

    public void InitBloodRobItem(GeneResearchRobLog data)
    {
        // The item id must exist in ItemDic; the robber name arrives as UTF-8 bytes and is
        // decoded.
        string itemName = GlobalDataMgr.instance.ItemDic[(int)data.item].m_name;

        label_contents.text = LanguageMgr.Instance.GetText("SKILL_DESCENT_NOTICE", CommonTool.Utf8BytesToString(data.rober), itemName, data.count);

        label_time.text = TimeSynchMgr.GetInstance().GetLastTimeString2((int)data.time);

        gameObject.name = (uint.MaxValue - data.time).ToString();
    }
}
