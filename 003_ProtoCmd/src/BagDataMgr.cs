using System.Collections.Generic;

/// <summary>
/// The player's items as the server reports them (GameItemNetWork's handlers fill it): every held item by its
/// unique bag id (thisid), in whichever package it sits (bag, weapon bag, equipped, werewolf gear), and the
/// capacity of each package type.
/// </summary>
public class BagDataMgr
{
    private static BagDataMgr m_instance;

    public Dictionary<int, BagItemInfo> BagItemDic = new Dictionary<int, BagItemInfo>();

    // capacity per package type (PackageSubType value), as set by the server
    private Dictionary<int, int> m_dicBagMaxNum = new Dictionary<int, int>();

    public static BagDataMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new BagDataMgr();
        }
        return m_instance;
    }

    public static bool Contains(int id)
    {
        return GetInstance().BagItemDic.ContainsKey(id);
    }

    /// <summary>
    /// The item with this bag id, or null when it is not held.
    /// </summary>
    public static BagItemInfo Get(int id)
    {
        BagItemInfo info;
        GetInstance().BagItemDic.TryGetValue(id, out info);
        return info;
    }

    public static void AddBagInfo(BagItemInfo info)
    {
        GetInstance().BagItemDic[info.m_id] = info;
    }

    public static void RemoveBagInfo(int id)
    {
        GetInstance().BagItemDic.Remove(id);
    }

    public BagItemInfo GetBagItemInfoByID(int id)
    {
        return Get(id);
    }

    /// <summary>
    /// The first held item of this table id, or null.
    /// </summary>
    public BagItemInfo GetBagItemInfoByBaseID(int baseId)
    {
        foreach (BagItemInfo info in BagItemDic.Values)
        {
            if (info.m_baseId == baseId)
            {
                return info;
            }
        }
        return null;
    }

    public bool HasBaseId(int baseId)
    {
        return GetBagItemInfoByBaseID(baseId) != null;
    }

    /// <summary>
    /// How many of this table id the bag holds: the counts of all its stacks added up.
    /// </summary>
    public int GetBagInfoTotalCountByBaseId(int baseId)
    {
        int count = 0;
        foreach (BagItemInfo info in BagItemDic.Values)
        {
            if (info.m_baseId == baseId)
            {
                count += info.num;
            }
        }
        return count;
    }

    /// <summary>
    /// The count of the first stack of this table id, 0 when none is held.
    /// </summary>
    public int GetBagInfoNumByBaseId(int baseId)
    {
        BagItemInfo info = GetBagItemInfoByBaseID(baseId);
        return info == null ? 0 : info.num;
    }

    public void SetBagMaxNumByType(int packType, int num)
    {
        m_dicBagMaxNum[packType] = num;
    }

    /// <summary>
    /// The capacity of a package type (PackageSubType value), 0 until the server has set it.
    /// </summary>
    public int GetBagMaxNumByType(int packType)
    {
        int num;
        m_dicBagMaxNum.TryGetValue(packType, out num);
        return num;
    }

    /// <summary>
    /// Takes the new-item mark off every held item.
    /// </summary>
    public void SetALlNewsTag()
    {
        foreach (BagItemInfo info in BagItemDic.Values)
        {
            info.m_isNew = false;
        }
    }
}
