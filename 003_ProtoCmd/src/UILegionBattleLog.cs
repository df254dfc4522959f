/*
 * Shows a legion's battle log as a grid of labels. UpdateList rebuilds the grid from the log
 * stored in LegionNetwork and keeps only the events that LegionMgr counts as fight logs.
 * SetLogData then fills each label from a format entry in DictMgr's legion format table. The back
 * button hides this panel and asks the UILegionFinalBattle window, if one is found, to show its
 * battle info layer again. Visiable maps directly onto the GameObject's active flag.
 */
using UnityEngine;
using ProtoCmd;
using System.Collections.Generic;

/// <summary>
/// 战斗日志界面
/// </summary>
public class UILegionBattleLog:MonoBehaviour
{
    public GameObject m_goLogList = null;
    public GameObject m_goLogItemPrefab = null;
    public GameObject m_btnBack = null;

    void Start()
    {
        UIEventListener.Get(m_btnBack).onClick = onCloseClick;
    }

    void onCloseClick(GameObject go)
    {
        Visiable = false;
        UILegionFinalBattle finalBattle = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eLegionFinalBattle) as UILegionFinalBattle;
        if (finalBattle != null)
        {
            finalBattle.showBattleInfoUI();
        }
    }

    public bool Visiable
    {
        get
        {
            return gameObject.activeSelf;
        }

        set
        {
            gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// 获取仙盟战斗日志
    /// </summary>
    public void UpdateList()
    {
        // Clears the grid first, so repeated calls do not stack rows.
        PropItemMgr.Instance.ClearObj(m_goLogList);
        LegionMgr legionMgr = LegionMgr.Instance;

        // Counts only the events that are kept, so rows are named 0, 1, 2 in order even when some
        // events are skipped. For example, events fight, other, fight give rows named 0 and 1.
        int index = 0;
        List<GuildEventData> lstEvetData = LegionNetwork.GetInstance().m_lstLegionLog;
        foreach (GuildEventData eventData in lstEvetData)
        {
            if (!LegionMgr.Instance.IsLegionFihtLog((int)(eventData.@event)))
            {
                continue;
            }
            GameObject item = PropItemMgr.Instance.GetGameObject(m_goLogList, m_goLogItemPrefab);
            SetLogData(item, eventData, index);
            index++;
        }

        // Asks the grid to lay out its children again after rows were added.
        m_goLogList.GetComponent<UIGrid>().repositionNow = true; 
    }

    void SetLogData(GameObject item, GuildEventData eventData, int index)
    {
        item.name = index.ToString();
        UILabel lableUIT = item.GetComponent<UILabel>();
        int legionTriggerID = (int)(eventData.@event);
        if (DictMgr.GetInstance().m_dicLegionDataFormat.ContainsKey(legionTriggerID))
        {
            LegionMgr LegionMgr = LegionMgr.Instance;
            lableUIT.transform.localScale = Vector3.one * 23f;
            LegionLogDataFormat legionLogDataFormat = DictMgr.GetInstance().m_dicLegionDataFormat[legionTriggerID];
            // Each data field is formatted with its own slot number, 0 to 2. The format text then
            // receives operator, acceptor, data1, data2 and data3 as placeholders {0} to {4}, in
            // that order.
            string data1 = LegionMgr.GetLegionLogFormat(legionLogDataFormat, eventData.data1, 0);
            string data2 = LegionMgr.GetLegionLogFormat(legionLogDataFormat, eventData.data2, 1);
            string data3 = LegionMgr.GetLegionLogFormat(legionLogDataFormat, eventData.data3, 2);
            string opertor = CommonTool.Utf8BytesToString(eventData.opetor);
            string acpetor = CommonTool.Utf8BytesToString(eventData.acptor);
            lableUIT.text = string.Format(legionLogDataFormat.m_strText, opertor, acpetor, data1, data2, data3);
        }
        else
        {
            // An unknown event id only logs an error. The row stays in the grid with the label
            // text the prefab already had.
            Debug.LogError("no find id in LegionTriggernotice:" + legionTriggerID);
        }
    }
}
