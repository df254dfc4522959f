
/// <summary>
/// Entry and purchase counts of the activity dungeons, read the way LevelDetail reads them: the
/// Activity table row of the level, the used count kept in the common attribute under its TimesID,
/// the bought count and purchase cap under LevelDetail.ATTR_OFFSET_HAS_BUY / ATTR_OFFSET_BUY_MAX +
/// TimesID, and the price and VIP level in the VIP limit row (entries "count#price" per VIP level).
/// </summary>
public class LevelVipInfoMgr
{
    /// <summary>The VIP limit row LevelDetail reads for buying entries of non-boss levels.</summary>
    private const int VIP_LIMIT_BUY_ID = 22003;

    private static LevelVipInfoMgr instance;

    public static LevelVipInfoMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new LevelVipInfoMgr();
            }
            return instance;
        }
    }

    private Activity GetActivity(int levelId)
    {
        Activity act;
        DictMgr.GetInstance().m_ActivityDic.TryGetValue(levelId, out act);
        return act;
    }

    /// <summary>Free entries left: the table's times minus the used count; 0 for a level without a row.</summary>
    public int GetFunbenLeftEnterCount(int levelId)
    {
        Activity act = GetActivity(levelId);
        if (act == null)
        {
            return 0;
        }
        return act.times - (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)act.nTimeId);
    }

    /// <summary>Purchases left: the cap minus the count bought.</summary>
    public uint GetFubenCanBuyLeftCount(int levelId)
    {
        Activity act = GetActivity(levelId);
        if (act == null)
        {
            return 0;
        }
        uint buyed = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)(LevelDetail.ATTR_OFFSET_HAS_BUY + act.nTimeId));
        uint upper = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)(LevelDetail.ATTR_OFFSET_BUY_MAX + act.nTimeId));
        return upper - buyed;
    }

    /// <summary>The diamonds one purchase costs at the main player's VIP level; 0 when not for sale.</summary>
    public int GetFuBenBuyCountNeedDiamond(int levelId)
    {
        VIPLimitData data;
        if (!DictMgr.GetInstance().m_dicVIPLimitData.TryGetValue(VIP_LIMIT_BUY_ID, out data))
        {
            return 0;
        }
        int vip = PlayerManager.Instance.GetMainPlayerProp().VIPlvl;
        if (vip < 0 || vip >= data.m_arrayVipData.Length || data.m_arrayVipData[vip] == null)
        {
            return 0;
        }
        string[] costs = data.m_arrayVipData[vip].Split('#');
        return costs.Length > 1 ? int.Parse(costs[1]) : 0;
    }

    /// <summary>The first VIP level whose entry is not "0"; the row's length when none allows buying.</summary>
    public int GetFubenCanBuyEnterTimeMinVIPLevel(int levelId)
    {
        VIPLimitData data;
        if (!DictMgr.GetInstance().m_dicVIPLimitData.TryGetValue(VIP_LIMIT_BUY_ID, out data))
        {
            return int.MaxValue;
        }
        for (int i = 0; i < data.m_arrayVipData.Length; i++)
        {
            if (data.m_arrayVipData[i] != null && data.m_arrayVipData[i] != "0")
            {
                return i;
            }
        }
        return data.m_arrayVipData.Length;
    }

    /// <summary>
    /// Seconds of cooling left. The table gives the cooling (Activity.m_cd, minutes) but no file
    /// says where the start of the cooling is kept (gap: server value unknown), so none is running.
    /// </summary>
    public int GetActivityLeftCDSecond(int levelId)
    {
        return 0;
    }

    public bool IfActivityInCDTime(int levelId)
    {
        return GetActivityLeftCDSecond(levelId) > 0;
    }
}
