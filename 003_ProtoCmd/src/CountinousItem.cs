/*
 * Shows one cumulative-login gift. InitCountinousItem binds a GiftDataItem and its position n,
 * picks icon "gift" + (n+1), sets the not-active/active/taken visuals and builds the reward
 * preview grid. Clicking the item sends a claim request only while CanTake is set; otherwise it
 * opens the reward panel, which the mask closes. CanTake is the state shared between the status
 * display and the click handler, and only the two state methods change it.
 */
using UnityEngine;
using ProtoCmd;

public class CountinousItem : MonoBehaviour {
    public UILabel m_labelTaken;//已领取
    public UILabel m_labelTitle;//标题
    public UISprite m_spriteIcon;
    public UISprite m_spriteQuality;
    public UILabel m_labelDay;
    public GameObject m_spriteTaken;
    public GameObject m_spriteMask;
    public GameObject m_spritedi;
    public GameObject m_goGiftPanel;
    public GameObject m_goGiftGrid;
    public GameObject m_goMask;
    public GameObject m_goGetTexiao;
    public uint GiftId;
    /// <summary>
    /// Keeps its previous value when the status matches none of the three branches.
    /// </summary>
    private bool CanTake;
    private GiftDataItem giftInfo;
    private int index;
	// Use this for initialization
	void Start () {
        m_labelTitle.text = LanguageMgr.Instance.GetText("TEXT_CUMULATIVE_TITLE");
        UIEventListener.Get(this.gameObject).onClick += GetReward;
        UIEventListener.Get(m_goMask).onClick += CloseGiftInfo;
	}

    public void InitCountinousItem(GiftDataItem info,int n)
    {
        GiftId = info.m_iId;
        // Example: n = 0 gives sprite "gift1", and the day label then shows 2 (index + 2).
        m_spriteIcon.spriteName = "gift" + (n + 1).ToString();
        m_spriteIcon.MakePixelPerfect();
		giftInfo = info;
		index =n;
        UpdateTakeState();
		SetGiftInfo();
    }

    /// <summary>
    /// Applies the same three-way display as UpdateTakeState, but from the given gift and index
    /// instead of the stored fields. It does not store either of them.
    /// </summary>
    public void SetTakeState(GiftDataItem giftInfo,int index)
    {
        // The not-active and active states both show the VIP text and the base sprite. They differ
        // in the day text, the effect and CanTake.
        if (giftInfo.m_State == GiftStatus.GiftStatus_NotActive)
        {
            CanTake = false;
            m_labelTaken.gameObject.SetActive(true);
            m_labelTaken.text = LanguageMgr.Instance.GetText("TIPS_LOGIN_VIP",giftInfo.m_doubleVip.ToString());
            m_spritedi.SetActive(true);
            m_spriteTaken.SetActive(false);
            m_spriteMask.SetActive(false);
            // The day number is index + 2, so the item at index 0 reads day 2.
            m_labelDay.text = LanguageMgr.Instance.GetText("TIPS_LOGIN_DAYS", (index+2).ToString());
            m_goGetTexiao.SetActive(false);
        }
        else if (giftInfo.m_State == GiftStatus.GiftStatus_Active)
        {
            CanTake = true;
            m_labelTaken.gameObject.SetActive(true);
            m_labelTaken.text = LanguageMgr.Instance.GetText("TIPS_LOGIN_VIP", giftInfo.m_doubleVip.ToString());
            m_spritedi.SetActive(true);
            m_spriteTaken.SetActive(false);
            m_spriteMask.SetActive(false);
            // The active state replaces the day count with the can-take text and turns on the get
            // effect.
            m_labelDay.text = LanguageMgr.Instance.GetText("TIPS_LOGIN_CANTAKE");
            m_goGetTexiao.SetActive(true);
        }
        else if (giftInfo.m_State == GiftStatus.GiftStatus_Taken)
        {
            // The taken state hides the VIP text and the base sprite, and shows the taken sprite
            // and the mask.
            CanTake = false;
            m_labelTaken.gameObject.SetActive(false);
            m_spritedi.SetActive(false);
            m_spriteTaken.SetActive(true);
            m_spriteMask.SetActive(true);
            m_labelDay.text = LanguageMgr.Instance.GetText("TIPS_LOGIN_DAYS", (index+2).ToString());
            m_goGetTexiao.SetActive(false);
        }
    }

    /// <summary>
    /// Reads the giftInfo and index stored by InitCountinousItem, so it must not run before that
    /// call. Call it again after a status change to refresh.
    /// </summary>
    public void UpdateTakeState()
    {
        if (giftInfo.m_State == GiftStatus.GiftStatus_NotActive)
        {
            CanTake = false;
            m_labelTaken.gameObject.SetActive(true);
            m_labelTaken.text = LanguageMgr.Instance.GetText("TIPS_LOGIN_VIP", giftInfo.m_doubleVip.ToString());
            m_spritedi.SetActive(true);
            m_spriteTaken.SetActive(false);
            m_spriteMask.SetActive(false);
            m_labelDay.text = LanguageMgr.Instance.GetText("TIPS_LOGIN_DAYS", (index + 2).ToString());
            m_goGetTexiao.SetActive(false);
        }
        else if (giftInfo.m_State == GiftStatus.GiftStatus_Active)
        {
            CanTake = true;
            m_labelTaken.gameObject.SetActive(true);
            m_labelTaken.text = LanguageMgr.Instance.GetText("TIPS_LOGIN_VIP", giftInfo.m_doubleVip.ToString());
            m_spritedi.SetActive(true);
            m_spriteTaken.SetActive(false);
            m_spriteMask.SetActive(false);
            m_labelDay.text = LanguageMgr.Instance.GetText("TIPS_LOGIN_CANTAKE");
            m_goGetTexiao.SetActive(true);
        }
        else if (giftInfo.m_State == GiftStatus.GiftStatus_Taken)
        {
            CanTake = false;
            m_labelTaken.gameObject.SetActive(false);
            m_spritedi.SetActive(false);
            m_spriteTaken.SetActive(true);
            m_spriteMask.SetActive(true);
            m_labelDay.text = LanguageMgr.Instance.GetText("TIPS_LOGIN_DAYS", (index + 2).ToString());
            m_goGetTexiao.SetActive(false);
        }
    }

    /// <summary>
    /// Relies on CanTake from the last state refresh, not on the live gift status.
    /// </summary>
    private void GetReward(GameObject go)
    {
        if (CanTake)
        {
           GiftNetWork.GetInstance().SendGiftRequest(GiftId);
        }
        else
        {
            m_goGiftPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Builds preview items on every call without clearing the grid. Reward counts are read from
    /// m_lstRewardCount at the same index.
    /// </summary>
    private void SetGiftInfo()
    {
            for (int i = 0; i < giftInfo.m_lstReward.Length; i++)
            {
                if (giftInfo.m_lstReward[i] != 0)
                {
                    GameObject item = CommonTool.AddGameObject("Prefabs/UI_New/PropItem/PropItemBase", Vector3.zero, Vector3.one, Quaternion.identity, true, m_goGiftGrid, string.Empty);
                    PropItem propItem = item.GetComponent<PropItem>();
                    BagItemInfo info = new BagItemInfo();
                    int reward = giftInfo.m_lstReward[i];
                    int itemId = 0;
                    // Codes 1 to 4 map to item ids 10, 1, 2 and 3. Any other code is taken as the
                    // item id directly, and ItemDic must hold the resulting id.
                    switch (reward)
                    {
                        # region
                        case 1://Gold
                            itemId = 10;
                            break;
                        case 2://diamond
                            itemId = 1;
                            break;
                        case 3://hp
                            itemId = 2;
                            break;
                        case 4://mp
                            itemId = 3;
                            break;
                        default: itemId = giftInfo.m_lstReward[i];
                            break;

                            # endregion

                    }
                    info.itemData = GlobalDataMgr.instance.ItemDic[itemId];

                    propItem.SetData(info);

                    propItem.m_labelCount.text = giftInfo.m_lstRewardCount[i].ToString();
                }
            }
            // Tells the NGUI grid to lay out the new children on its next update.
            m_goGiftGrid.GetComponent<UIGrid>().repositionNow = true;
    }

    private void CloseGiftInfo(GameObject go)
    {
        m_goGiftPanel.SetActive(false);
    }

	// Update is called once per frame
	void Update () {
	
	}
}
