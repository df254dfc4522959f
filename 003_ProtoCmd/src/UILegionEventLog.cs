/*
 * Lists legion event-log entries in a pooled grid, taking them from LegionNetwork's shared log
 * list. UpdateUIData sets the title, picks normal or resource-fight filtering, makes the view
 * visible and rebuilds the list. updateLogList clears the old items, sorts the entries, filters
 * them by event type through LegionMgr and numbers the ones it keeps.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;

public class UILegionEventLog : MonoBehaviour
{
    public GameObject m_goLogListRoot;//备忘录根节点
    public GameObject m_goLogItemPrefab;
    public UILabel m_lbTitle;
    /// <summary>
    /// Picks the filter: IsLegionAtkLog when true, IsLegionLog otherwise.
    /// </summary>
    private bool IsLegionResFightLog = false;
    public bool Visiable
    {
        set { this.gameObject.SetActive(value); }
        get { return this.gameObject.activeSelf; }
    }


    public void UpdateUIData(bool isLoadLegionResFight = false,string strLeigonResFightTitleKey = "")
    {
        // An empty or null key falls back to the default log title.
        if (string.IsNullOrEmpty(strLeigonResFightTitleKey))
        {
            m_lbTitle.text = LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_LOG");
        }
        else
        {
            m_lbTitle.text = LanguageMgr.Instance.GetText(strLeigonResFightTitleKey);
        }
        IsLegionResFightLog = isLoadLegionResFight;
        Visiable = true;
        updateLogList();
    }

    private void updateLogList()
    {
        // Old items are cleared before the no-data check, so the list empties even when there are
        // no records.
        PropItemMgr.Instance.ClearObj(m_goLogListRoot);
        List<GuildEventData> dataList = LegionNetwork.GetInstance().m_lstLegionLog;
        if (!LegionMgr.Instance.HasLegionLogData)
        {
            Debug.Log("no record");
            return;
        }

        // Sorts the shared list in place, with larger time values first.
        dataList.Sort(sortList);
        int index = 0;
        foreach (GuildEventData data in dataList)
        {
            if (IsLegionResFightLog)
            {
                if (false == LegionMgr.Instance.IsLegionAtkLog((int)data.@event))
                {
                    continue;
                }
            }
            else
            {
                if (false == LegionMgr.Instance.IsLegionLog((int)data.@event))
                {
                    continue;
                }
            }
            GameObject obj = PropItemMgr.Instance.GetGameObject(m_goLogListRoot, m_goLogItemPrefab);
            LegionEventLogItem item = obj.GetComponent<LegionEventLogItem>();
            // index counts only the kept entries, so numbering stays 1, 2, 3 after filtering.
            index++;
            item.InitData(data, index);


        }

        // The grid is repositioned and the scroll reset only when the list was rebuilt with data.
        m_goLogListRoot.GetComponent<UIGrid>().repositionNow = true;
        m_goLogListRoot.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
    }

    static int sortList(GuildEventData d1, GuildEventData d2)
    {
        return (int)(d2.time - d1.time);
    }

}
