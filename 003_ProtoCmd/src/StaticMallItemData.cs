/*
 * Static shop entry extending the server mall item with VIP, level, daily-limit, discount,
 * hint-tag and PVP-score settings. GetItem finds an entry among the mall data loaded for one store
 * type. Each check method compares one or two limits with the main player's current values and
 * returns false as soon as a limit is higher.
 */
using Engine.Utility;
using Engine;


public class StaticMallItemData : ProtoCmd.MallItemBaseData
{
    public int m_nBuyVip;       // 购买所需最低VIP等级
    public int m_nViewVip;       //查看所需最低VIP等级
    public int m_iViewLevel;   //查看所需玩家等级
    public string m_CornerMark;
    public int m_iBuyCountEveryday; //每天可以购买次数
    public int m_iDiscouts; //原价百分比
    public int m_iShowScore;  //查看领地等级
    public int m_PvpScore;  //领地购买类库
    public int m_hideTag; //购买提示

    public StaticMallItemData()
    {

    }
    
    /// <summary>
    /// Scans the whole item list, so when several entries share the id the last one wins; returns
    /// null when none match.
    /// </summary>
    public static StaticMallItemData GetItem(int id, ProtoCmd.MallType mallType)
    {
        ProtoCmd.RespondMallOpenClientCmd mallInfo = MallManager.GetSingleton().m_dicMallData[mallType];
        StaticMallItemData mallItem = null;

        foreach (var item in mallInfo.item_list)
        {
            if ((long)item.item_baseid == id)
            {
                 mallItem = ((StaticMallItemData)item);
            }
        }

	    return mallItem;
    }

    public bool CheckCanBuy(ItemData itemData)
    {
        FightProp mainPlayerProp = PlayerManager.Instance.GetMainPlayerProp();
        
        if (m_nBuyVip > mainPlayerProp.VIPlvl)
        {
            return false;
        }

        // A role mask of 0 allows every career; otherwise it must equal the single bit for the
        // player's career. Example: career 2 needs mask 4, so mask 6 fails.
        if (itemData.m_RoleMask != 0 && itemData.m_RoleMask != (1 << (int)mainPlayerProp.career))
        {
            return false;
        }
        
        return true;

    }

    public bool CheckCanView()
    {
        FightProp mainPlayerProp = PlayerManager.Instance.GetMainPlayerProp();

        if (m_nViewVip > mainPlayerProp.VIPlvl)
        {
            return false;
        }
        // Both the VIP level and the player level must reach the view thresholds.
        if (m_iViewLevel > mainPlayerProp.level)
        {
            return false;
        }
        return true;
    }

    public bool CheckCanBuyArea(StaticMallItemData itemData)
    {
        FightProp mainPlayerProp = PlayerManager.Instance.GetMainPlayerProp();
        // The stored PVP score attribute is read as uint and compared as int against the purchase
        // threshold.
        uint fScore = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_RS_PVP_SCORE);
        int SColor = (int)fScore;
        if (m_PvpScore > SColor)
        {
            return false;
        }
        return true;
    }

    public bool CheckCanViewArea(StaticMallItemData itemData)
    {
        FightProp mainPlayerProp = PlayerManager.Instance.GetMainPlayerProp();
        uint fScore = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_RS_PVP_SCORE);
        int SColor = (int)fScore;
        // Same comparison as CheckCanBuyArea, but against the viewing threshold.
        if (m_iShowScore > SColor)
        {
            return false;
        }
        return true;
    }

}
