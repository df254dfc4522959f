/*
 * Lists the time-limited gifts held in GiftMgr, one UITimeLimitedItem per entry, and lets the
 * player turn off their automatic showing. Opening the window clears GiftMgr's new-gift flag and
 * builds the list; WM_INIT_TIMELIMITED_LIST rebuilds it.
 */
using ProtoCmd;
using UnityEngine;

public class UITimeLimitedGift : WndBase 
{
    public GameObject m_goGrid;
    public UICheckbox m_ckAutoShow;

    public GameObject m_goItemPrefab;

    void Start()
    {
        // Assigned with =, so this replaces any earlier click handler on the checkbox.
        UIEventListener.Get(m_ckAutoShow.gameObject).onClick = autoShowClick;
    }
    void Update()
    {
    }

    private void initList()
    {
        PropItemMgr.Instance.ClearPropItemObj(m_goGrid);
        GiftMgr giftMgr = GiftMgr.GetInstance();
        
        // With no gifts left, the window returns to the main city instead of showing an empty
        // list.
        if (giftMgr.m_lstTimeLimitedGift.Count > 0)
        {
            foreach (TimeLimitedGiftData value in giftMgr.m_lstTimeLimitedGift)
            {
                GameObject obj = PropItemMgr.Instance.GetGameObject(m_goGrid, m_goItemPrefab);
                UITimeLimitedItem item = obj.GetComponent<UITimeLimitedItem>();
                item.OnInitData(value);
            }

            m_goGrid.GetComponent<UIGrid>().repositionNow = true;
        }
        else
        {
            UIFrameMgr.GetInstance().returnToMainCity(true);
        }
    }

    private void autoShowClick(GameObject go)
    {
        bool check = m_ckAutoShow.isChecked;
        // A checked box sets NoAutoShowTimeLimited to true.
        GiftMgr.GetInstance().NoAutoShowTimeLimited = check;
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        m_ckAutoShow.isChecked = GiftMgr.GetInstance().NoAutoShowTimeLimited;
        GiftMgr.GetInstance().m_bHasNewTimeLimited = false;
        initList();
        this.transform.localPosition = new Vector3(0, 0,-160);
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WM_INIT_TIMELIMITED_LIST:

                initList();
                break;
        }
        return true;
    }
}
