/*
 * Window listing the legion's daily tasks, built from the daily-work table. OnInitUIData rebuilds
 * all rows, while a guild-attribute event or the refresh message only re-reads data into the
 * existing rows. The event is attached in Start and detached in OnDestroy, so each attach has a
 * matching detach.
 */
using UnityEngine;
public class UILegionDaily : WndBase
{
    public GameObject m_goDailyList;
    public GameObject m_goDailyItemPrefab;
    public LegionActiveUI m_LegionActiveUI;

    public UILegionDaily()
    {
    }

    private void onUpdateGuildCommonAttr(object data)
    {
        this.updateUI();
    }

    /// <summary>
    /// Shows only items whose type is 2 and whose open flag is set.
    /// </summary>
    private bool isLegionDaily(WitchDailyWorkTable item)
    {
        return ((item.m_iType == 2) && item.m_bOpen);
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        this.updateList();
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_ROLE_TEAM_LEGION_REFRESH_DAILY:
                this.updateUI();
                break;
        }
        // Returns true for every message, whether or not it was handled.
        return true;
    }

    private void OnDestroy()
    {
        EventsMgr.GetInstance().DetachEvent("UpdateGuildCommonAttr", new EventsMgr.CommonEvent(this.onUpdateGuildCommonAttr));
    }

    private void Start()
    {
        EventsMgr.GetInstance().AttachEvent("UpdateGuildCommonAttr", new EventsMgr.CommonEvent(this.onUpdateGuildCommonAttr));
    }

    private void updateList()
    {
        PropItemMgr.Instance.ClearObj(this.m_goDailyList);
        foreach (WitchDailyWorkTable item in DictMgr.GetInstance().mWitchDailyWorkTable.Values)
        {
            if (this.isLegionDaily(item))
            {
                GameObject gameObject = PropItemMgr.Instance.GetGameObject(this.m_goDailyList, this.m_goDailyItemPrefab);
                gameObject.GetComponent<UILegionDailyItem>().InitData(item);
            }
        }
        // Asks the grid to lay out the newly created rows again.
        this.m_goDailyList.GetComponent<UIGrid>().repositionNow = true;
        this.m_LegionActiveUI.Init(false);
    }

    private void updateUI()
    {
        Debug.Log("updateUI");
        Transform transform = this.m_goDailyList.transform;
        int childCount = transform.childCount;
        // This loop expects every child of the list to carry a UILegionDailyItem.
        for (int i = 0; i < childCount; i++)
        {
            transform.GetChild(i).GetComponent<UILegionDailyItem>().UpdateData();
        }
        this.m_LegionActiveUI.Init(false);
    }
}
