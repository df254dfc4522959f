/*
 * Shows one activeness chest. InitItem stores the chest's gift id and required value, sets the
 * chest's look from that gift's status in DictMgr, and fills a hidden panel with one prop item for
 * each nonzero reward. Clicking the chest sends a claim request while the gift is active; in any
 * other state it opens the reward panel, and the mask closes that panel. UpdateRewardState reads
 * the status again, so it can refresh the chest after a status change without rebuilding the
 * rewards.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public class ActivenessItem : MonoBehaviour {
    public UISprite m_goChest;    
    public UILabel m_labelActiveValue;
    private float activeValue;
    public uint ChestId;
    public GameObject m_goMask;
    public GameObject m_goTexiao_chest;
    public GameObject m_goGiftInfo;
    public GameObject m_goGiftRoot;
    private string GiftItemPath = "Prefabs/UI_New/PropItem/PropItemBase";
   
	// Use this for initialization
	void Start () {
        UIEventListener.Get(this.gameObject).onClick += ClickItem;
        UIEventListener.Get(m_goMask).onClick += CloseInfo;
	}

    /// <summary>
    /// The children are copied to a list before any are destroyed. DestroyImmediate detaches each
    /// child at once, so destroying while walking the transform would shift the indices and
    /// childCount.
    /// </summary>
    public void ClearItems()
    {
        Transform gridTrans = m_goGiftRoot.transform;
        int giftCount = gridTrans.childCount;
        List<Transform> giftList = new List<Transform>();
        for (int i = 0; i < giftCount; i++)
        {
            giftList.Add(gridTrans.GetChild(i));
        }

        for (int i = 0; i < giftList.Count; i++)
        {
            UnityEngine.Object.DestroyImmediate(giftList[i].gameObject);
        }
    }

    /// <summary>
    /// The id is stored before UpdateRewardState and SetGiftInfo run, because both look the gift up
    /// in m_dicGiftData. A missing id makes the dictionary indexer throw.
    /// </summary>
    public void InitItem(int value,uint Id)
    {
        ChestId = Id;
        activeValue = value;
        m_labelActiveValue.text = value.ToString();
       // 阶段
       // 0unreached 1can take  2taken
        UpdateRewardState();
        SetGiftInfo(Id);
    }

    /// <summary>
    /// Appends items without clearing the root, so calling it twice shows the rewards twice unless
    /// ClearItems runs first. m_lstRewardCount is read at the same index i, so it must be at least
    /// as long as m_lstReward.
    /// </summary>
    public void SetGiftInfo(uint id)
    {
            for (int i = 0; i < DictMgr.GetInstance().m_dicGiftData[id].m_lstReward.Length; i++)
            {
                int reward = DictMgr.GetInstance().m_dicGiftData[id].m_lstReward[i];
                if (reward != 0)
                {
                    GameObject item = CommonTool.AddGameObject(GiftItemPath, m_goGiftRoot, string.Empty);
                    item.transform.localPosition = Vector3.zero;
                    item.transform.localRotation = Quaternion.identity;
                    item.transform.localScale = Vector3.one;
                    PropItem propItem = item.GetComponent<PropItem>();
                    int itemId = 0;
                    BagItemInfo info = new BagItemInfo();
                    // Reward codes 1 to 4 map to fixed item ids (1→10, 2→1, 3→2, 4→3). Any other
                    // code is used as the item id itself, so 1005 stays 1005; ItemDic must contain
                    // the resulting id.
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
                        default: itemId = reward;
                            break;

#endregion

                    }
                    info.m_id = itemId;
                    info.itemData = GlobalDataMgr.instance.ItemDic[itemId];
                    
                    propItem.SetData(info);

                    propItem.m_labelCount.text = DictMgr.GetInstance().m_dicGiftData[id].m_lstRewardCount[i].ToString();
                }
            }
            // Tells the NGUI grid to lay out the new children on its next update.
            m_goGiftRoot.GetComponent<UIGrid>().repositionNow = true;
    }

    public void UpdateRewardState()
    {
        // The active state only turns the effect on and leaves the sprite as it was. The other two
        // states also swap the sprite between shut and open.
        if (DictMgr.GetInstance().m_dicGiftData[ChestId].m_State == ProtoCmd.GiftStatus.GiftStatus_Active)
        {
            m_goTexiao_chest.SetActive(true);
        }
        else if (DictMgr.GetInstance().m_dicGiftData[ChestId].m_State == ProtoCmd.GiftStatus.GiftStatus_NotActive)
        {

            m_goTexiao_chest.SetActive(false);
            m_goChest.spriteName = "chest_shut";
            m_goChest.MakePixelPerfect();
        }
        else if (DictMgr.GetInstance().m_dicGiftData[ChestId].m_State == ProtoCmd.GiftStatus.GiftStatus_Taken)
        {
            m_goTexiao_chest.SetActive(false);
            m_goChest.spriteName = "chest_open";
            m_goChest.MakePixelPerfect();
        }
    }

    /// <summary>
    /// Uses the live status from DictMgr, so a chest whose status has changed responds correctly
    /// even if its visuals were not refreshed.
    /// </summary>
    void ClickItem(GameObject go)
    {
        if (DictMgr.GetInstance().m_dicGiftData[ChestId].m_State == ProtoCmd.GiftStatus.GiftStatus_Active)
        {
            GiftNetWork.GetInstance().SendGiftRequest(ChestId);
        }
        else
        {
            m_goGiftInfo.SetActive(true);
        }
    }

    void CloseInfo(GameObject go)
    {
        m_goGiftInfo.SetActive(false);
    }

	// Update is called once per frame
	void Update () {
	
	}
}
