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

    // table ids of the low and the advanced sweep ticket; the ids are not known from the files
    private const int LOW_TICKET_BASE_ID = 1300001;
    private const int ADVANCE_TICKET_BASE_ID = 1300002;

    // set when a new wing or weapon is equipped; the main city window raises its event and clears it
    public bool m_bHasNewWings;
    public bool m_bHasNewWeapon;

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
        if (info.m_isNew && info.eBagType == ProtoCmd.PackageSubType.PackageSubType_Equip && info.itemData != null)
        {
            if (info.itemData.m_SubType == (int)ProtoCmd.ItemSubType_Equip.ItemSubType_Equip_Wing)
            {
                GetInstance().m_bHasNewWings = true;
            }
            else if (info.itemData.m_SubType == (int)ProtoCmd.ItemSubType_Equip.ItemSubType_Equip_Weapon)
            {
                GetInstance().m_bHasNewWeapon = true;
            }
        }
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

    public int GetLowTicketCount()
    {
        return GetBagInfoTotalCountByBaseId(LOW_TICKET_BASE_ID);
    }

    public int GetAdvanceTicketCount()
    {
        return GetBagInfoTotalCountByBaseId(ADVANCE_TICKET_BASE_ID);
    }

    /// <summary>
    /// All sweep tickets held, low and advanced together.
    /// </summary>
    public int GetTicketCount()
    {
        return GetLowTicketCount() + GetAdvanceTicketCount();
    }

    /// <summary>
    /// Whether the bag's used slots have reached its volume (PlayerManager.m_bagVolume).
    /// </summary>
    public bool IsBagFull()
    {
        bagPack bag = PlayerManager.Instance.m_bagVolume;
        return bag.usedNum >= bag.volume;
    }

    /// <summary>
    /// A copy of the held gifts (consumables of sub-type 3, as the friend window lists them), by bag id.
    /// </summary>
    public Dictionary<int, BagItemInfo> GetAllGiftItemsCopy()
    {
        Dictionary<int, BagItemInfo> gifts = new Dictionary<int, BagItemInfo>();
        foreach (KeyValuePair<int, BagItemInfo> pair in BagItemDic)
        {
            if (pair.Value.itemData != null && pair.Value.itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Consumable && pair.Value.itemData.m_SubType == 3)
            {
                gifts.Add(pair.Key, pair.Value);
            }
        }
        return gifts;
    }

    /// <summary>
    /// The attribute value of a table item (its AttributeValue column), 0 for an unknown id.
    /// </summary>
    public int GetAttrValueByItemBaseID(int baseId)
    {
        ItemData data;
        if (GlobalDataMgr.instance.ItemDic.TryGetValue(baseId, out data))
        {
            return data.m_iAttributeValue;
        }
        return 0;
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
        int maxNum;
        m_dicBagMaxNum.TryGetValue(packType, out maxNum);
        return maxNum;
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
