/*
 * One row of a sweep result list: Init stores a settlement message and its position, then
 * SetupResult fills the row. The title shows either the endless tower layer range from
 * EndlessTowerManager or a numbered sweep label. Each positive currency field in the message
 * becomes a money-type icon in the grid, followed by the dropped items. The row's BoxCollider is
 * then sized for one or two lines of icons, depending on whether the grid holds more than 8
 * children. QuickClearUI reads GetItemCount and the collider height to stack rows.
 */
using System.Collections.Generic;
using UnityEngine;
using GameStruct;

public class QuickClearResultInfoUI : MonoBehaviour
{
    public UIGrid quickClearResultItemGrid;

    public UILabel Label_Exp;
    public UILabel Label_Money;
    public UILabel label_Index;
    public UILabel labelShouhun;
    public UILabel labelShengwang;

    private ProtoCmd.FbSettlementDataCmd resultMsgRev;
    private int resultIndex;

    private int ItemShown = 0;

    // Use this for initialization
    void Start()
    {
    }

    public void Init(ProtoCmd.FbSettlementDataCmd rev, int index)
    {
        resultMsgRev = rev;
        resultIndex = index;

        SetupResult();
    }

    void SetupResult()
    {
        if (resultMsgRev.fb_id == (uint)ProtoCmd.MapInfoId.MAPINFO_ID_ENDLESS_TOWER)
        {
            // The layer range comes from the manager's last sweep, not from the message.
            int start = EndlessTowerManager.GetInstance().LastSweepStartLayer;
            int end = EndlessTowerManager.GetInstance().LastSweepEndLayer;

            string indexStr = LanguageMgr.Instance.GetText("ENDLESS_TOWER_SWEEP_TITLE");
            indexStr = string.Format(indexStr, start, end);

            label_Index.text = indexStr;
        }
        else
        {
            string text = LanguageMgr.Instance.GetText("GENERAL_0013");
            label_Index.text = string.Format(text, resultIndex);
        }

        // The order of these checks sets the icon order in the grid, and zero fields add nothing;
        // each value is cast to int for the icon count.
        if (resultMsgRev.exp > 0)
        {
            ItemShown++;
            AddMoneyTypeItemIcon((int)EnumMoneyType.EXP, (int)resultMsgRev.exp);
        }

        if (resultMsgRev.money > 0)
        {
            ItemShown++;
            AddMoneyTypeItemIcon((int)EnumMoneyType.MONEY, (int)resultMsgRev.money);
        }

        if (resultMsgRev.monster_soul > 0)
        {
            ItemShown++;
            AddMoneyTypeItemIcon((int)EnumMoneyType.MONSTER_SOUL, (int)resultMsgRev.monster_soul);
        }

        if (resultMsgRev.prestige_award > 0)
        {
            ItemShown++;
            AddMoneyTypeItemIcon((int)EnumMoneyType.PRESTIGE, (int)resultMsgRev.prestige_award);
        }

        // Both guild fund fields map to the same GUILD_FUND item, so when both are positive two
        // separate icons appear.
        if(resultMsgRev.reward_guild_money > 0)
        {
            ItemShown++;
            AddMoneyTypeItemIcon((int)EnumMoneyType.GUILD_FUND, (int)resultMsgRev.reward_guild_money);
        }

        if (resultMsgRev.guild_money > 0)
        {
            ItemShown++;
            AddMoneyTypeItemIcon((int)EnumMoneyType.GUILD_FUND, (int)resultMsgRev.guild_money);
        }

        if (resultMsgRev.guild_exp > 0)
        {
            ItemShown++;
            AddMoneyTypeItemIcon((int)EnumMoneyType.GUILD_EXP, (int)resultMsgRev.guild_exp);
        }

        if (resultMsgRev.contrib > 0)
        {
            ItemShown++;
            AddMoneyTypeItemIcon((int)EnumMoneyType.GUILD_CONTRIBUTION, (int)resultMsgRev.contrib);
        }
        if (resultMsgRev.score > 0)
        {
            ItemShown++;
            AddMoneyTypeItemIcon((int)EnumMoneyType.WOLONG_SCORE, (int)resultMsgRev.score);
        }
        if (resultMsgRev.diamond > 0)
        {
            ItemShown++;
            AddMoneyTypeItemIcon((int)EnumMoneyType.DIAMOND, (int)resultMsgRev.diamond);
        }
        if (resultMsgRev.otherworld_score > 0)
        {
            AddMoneyTypeItemIcon((int)EnumMoneyType.HUAN_YUAN, (int)resultMsgRev.otherworld_score);
        }
        AddItem(resultMsgRev.drop_res);

        // More than 8 icons switch the row to the taller 252-unit collider; QuickClearUI sums
        // these heights to place the next row.
        BoxCollider collider = base.collider as BoxCollider;
        if (null != collider)
        {
            if (GetItemCount() > 8)
            {
                collider.center = new Vector3(0, -126.0f, 0);
                collider.size = new Vector3(985.2f, 252, 1);
            }
            else
            {
                collider.center = new Vector3(0, -74.3f, 0);
                collider.size = new Vector3(985.2f, 151.55f, 1);
            }
        }
    }

    /// <summary>
    /// Counts every grid child, so money icons and drop icons both count.
    /// </summary>
    public int GetItemCount()
    {
       return quickClearResultItemGrid.transform.childCount;
    }

    private void AddMoneyTypeItemIcon(int id, int num)
    {
        // Currency type values are used directly as keys into the item dictionary.
        ItemData itemdata = GlobalDataMgr.instance.ItemDic[id];

        PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, quickClearResultItemGrid.gameObject, false);

        propItem.SetData(itemdata);

        // A count of 1 or less leaves the label empty; for example, a reward of 1 shows the icon
        // with no number.
        propItem.m_labelCount.text = (num > 1) ? num.ToString() : string.Empty;
        propItem.gameObject.name = "0";
        quickClearResultItemGrid.Reposition();
    }

    private void AddItem(List<ProtoCmd.FbLotteryItem> itemList)
    {
        foreach (ProtoCmd.FbLotteryItem dropItem in itemList)
        {
            // Drops whose ID is not in the item dictionary are skipped.
            if (!GlobalDataMgr.instance.ItemDic.ContainsKey((int)dropItem.id))
            {
                continue;
            }

            ItemData itemdata = GlobalDataMgr.instance.ItemDic[(int)dropItem.id];

            PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, quickClearResultItemGrid.gameObject, false);

            propItem.SetData(itemdata);

            propItem.m_labelCount.text = (dropItem.num > 1) ? dropItem.num.ToString() : string.Empty;

            quickClearResultItemGrid.Reposition();
        }
    }

    /// <summary>
    /// Hands icon creation for the drop list to UIManager, with the grid as parent.
    /// </summary>
    private void AddItem(List<ProtoCmd.FbDropRes> itemList)
    {
        UIManager.CreateDropItemIconListOnUI(ref itemList, quickClearResultItemGrid.gameObject, true);
    }
}
