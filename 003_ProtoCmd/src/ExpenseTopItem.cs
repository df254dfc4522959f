/*
 * Fills one row of a daily cost or recharge ranking. It shows the rank (a medal sprite for places
 * 1 to 3, a number otherwise), the achieved and required values, the diamond return text, the
 * player name, and one icon per reward that has an item entry.
 */
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

public class ExpenseTopItem : MonoBehaviour
{
    public UILabel m_labelNum;                  //排名

    public UILabel m_labelPercentage;           //百分比

    public UIGrid m_iconGrid;                   //图片水平布局

    public UILabel m_labelReturnDiamon;         //返回的钻石

    public UILabel m_playerName;                //玩家名
    
    public UILabel m_labelType;                 //消耗类型

    public List<GameObject> m_numSp = new List<GameObject>();

    List<GameObject> m_iconGoList = new List<GameObject>();

    public void Init(int top, int curValue, int reqValue, List<ActivityRewardData> rewardData, int returnDiamon, string player, ActivityType type)
    {
        m_labelNum.gameObject.SetActive(false);
        // Ranks 1 to 3 switch on m_numSp[0] to m_numSp[2]; rank 0, or 4 and above, shows the
        // number label.
        if (top > 0 && top < 4)
        {
            m_numSp[top - 1].SetActive(true);
        }
        else
        {
            m_labelNum.text = top.ToString();
            m_labelNum.gameObject.SetActive(true);
        }

        m_labelPercentage.text = curValue + "/" + reqValue;

        m_labelReturnDiamon.text = string.Format(LanguageMgr.Instance.GetText("DAYRANK_DIAMOND_RETURN"), returnDiamon);

        m_playerName.text = player;
        //icon
        PropItem propItem = null;

        for (int i = 0; i < rewardData.Count; i++)
        {

            int itemId = -1;

            // Item rewards carry their item id in value_type; other reward types are mapped to a
            // currency item id.
            if (rewardData[i].type == (uint)ActivityRewardType.ActivityRewardType_Item)
            {
                itemId = (int)rewardData[i].value_type;
            }
            else
            {
                itemId = GiftMgr.GetInstance().getDynamicCurrencyItemId((ActivityRewardType)(int)rewardData[i].type);
            }


            // A reward whose id has no item data gets no icon.
            if (!GlobalDataMgr.instance.ItemDic.ContainsKey(itemId))
                continue;
            ItemData itemData = GlobalDataMgr.instance.ItemDic[itemId];

            propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, m_iconGrid.gameObject, false);

            propItem.SetData(itemData);
            // Shows the reward amount on the icon.
            propItem.m_labelCount.text = rewardData[i].value.ToString();

            m_iconGoList.Add(propItem.gameObject);
        }

        m_iconGrid.Reposition();

        // The cost ranking type selects the cost label; every other type gets the recharge label.
        m_labelType.text = type == ActivityType.ActivityType_DailyDiamondCostRankList ? LanguageMgr.Instance.GetText("DAYRANK_LIMIT_COST") : LanguageMgr.Instance.GetText("DAYRANK_LIMIT_RECHARGE");
    }
}
