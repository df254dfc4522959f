/*
 * Keeps a client-side cache of spirit stone records keyed by id, builds their display names from
 * dictionary tables, assembles the weapon list from bag data, and runs local checks before sending
 * spirit stone and weapon requests through GearNetwork. GetInstance creates the single instance on
 * first call, and that instance owns the cache. Callers fill and trim the cache through
 * AddOrUpdateSpiritStone and DeleteSpiritStone. Name lookups go through
 * GetSpiritStoneNameByWeaponId or GetSpiritStoneNameById into GetSpiritStoneName, which joins one
 * part name per attribute. The request methods only check and send; none of them updates the cache
 * itself.
 */
using ProtoCmd;
using System.Collections.Generic;
using UnityEngine;
using System;
public class WeaponMgr
{
    /// <summary>
    /// Item sub types of the weapon window's items: weapons are sub type 1.
    /// </summary>
    public enum WEAPON_TYPE
    {
        Weapon = 1,
    }

    /// <summary>
    /// Private, so instances come only from GetInstance; it creates the empty cache that every
    /// lookup here expects to be non-null.
    /// </summary>
    WeaponMgr()
    {
        m_dicSpiritStoneData = new Dictionary<uint, SpiritStoneData>();
    }

    /// <summary>
    /// Created on the first GetInstance call and then shared by every caller.
    /// </summary>
    static WeaponMgr instance;

    /// <summary>
    /// Keyed by each record's thisid; it is public, so code outside this class can also read or
    /// change it.
    /// </summary>
    public Dictionary<uint, SpiritStoneData> m_dicSpiritStoneData;

    public static WeaponMgr GetInstance()
    {
        if (instance == null)
        {
            instance = new WeaponMgr();
        }
        return instance;
    }

    // 返回true为新增
    public bool AddOrUpdateSpiritStone(SpiritStoneData data)
    {
        if (m_dicSpiritStoneData.ContainsKey(data.thisid))
        {
            m_dicSpiritStoneData[data.thisid] = data;
            return false;
        }

        m_dicSpiritStoneData.Add(data.thisid, data);
        return true;

    }

    /// <summary>
    /// Ids not in the cache are skipped, so unknown or repeated ids do no harm, and an empty list
    /// changes nothing.
    /// </summary>
    public void DeleteSpiritStone(List<uint> spiritStoneIds)
    {
        foreach (uint index in spiritStoneIds)
        {
            if (m_dicSpiritStoneData.ContainsKey(index))
            {
                m_dicSpiritStoneData.Remove(index);
            }
        }
    }

    /// <summary>
    /// Uses the id, cast to int, as a bag item id; if the bag has no such item it returns the
    /// AUTO_68 text, otherwise it names the spirit stone data stored on that item.
    /// </summary>
    public string GetSpiritStoneNameByWeaponId(uint id)
    {
        string strName = LanguageMgr.Instance.GetText("AUTO_68");
        if (!BagDataMgr.Contains((int)id))
        {
            return strName;
        }

        BagItemInfo bid = BagDataMgr.Get((int)id);

        return GetSpiritStoneName(bid.m_spiritstoneData);
    }


    /// <summary>
    /// An id that is not cached gives null, which GetSpiritStoneName turns into the AUTO_68 text.
    /// </summary>
    public string GetSpiritStoneNameById(uint id)
    {
        SpiritStoneData data = GetSpiritStoneData(id);
        return GetSpiritStoneName(data);
    }


    public string GetSpiritStoneName(SpiritStoneData data)
    {
        string strName = LanguageMgr.Instance.GetText("AUTO_68");
        if (data == null)
        {
            return strName;
        }
        // Reset here so a stone with no attributes gives an empty string rather than the fallback
        // text.
        strName = string.Empty;
        int count = data.attr.Count;
        // Example: attributes (type 3, quality 1) then (type 5, quality 2) give name(3,1) + "●" +
        // name(5,2); the separator goes only between parts.
        for (int i = 0; i < count; i++)
        {
            if (i == 0)
            {
                strName = getSpiritPartName((int)data.attr[i].type, (int)data.attr[i].quality);
            }
            else
            {
                strName = strName + "●" + getSpiritPartName((int)data.attr[i].type, (int)data.attr[i].quality);
            }
        }

        return strName;

    }

    /// <summary>
    /// Indexed by quality in GetTextColorByQuality, so valid qualities there are 0 to 4.
    /// </summary>
    static string[] str_color = new string[] {
        "[b3cad6]",
        "[4aca8c]",
        "[2c60e5]",
        "[a170eb]",
        "[ffa800]",
    };

    /// <summary>
    /// Picks the entry at index quality from the type's name table. A quality at or past the
    /// table's length gives the AUTO_69 text followed by the number. A type missing from the table
    /// gives the AUTO_70 text followed by the type.
    /// </summary>
    private string getSpiritPartName(int attrType, int quality)
    {
        if (DictMgr.GetInstance().m_dicSpiritStoneName.ContainsKey(attrType))
        {
            SpiritStoneName spiritStoneName = DictMgr.GetInstance().m_dicSpiritStoneName[attrType];

            if (quality >= spiritStoneName.m_lstNames.Length)
            {
                return LanguageMgr.Instance.GetText("AUTO_69") + quality;
            }
            else
            {
                return spiritStoneName.m_lstNames[quality];
            }
        }
        else
        {
            return LanguageMgr.Instance.GetText("AUTO_70") + attrType;
        }
    }

    /// <summary>
    /// Checks ContainsKey first so a missing id returns null instead of throwing.
    /// </summary>
    public SpiritStoneData GetSpiritStoneData(uint id)
    {
        if (!m_dicSpiritStoneData.ContainsKey(id))
        {
            return null;
        }

        return m_dicSpiritStoneData[id];
    }

    public bool Contains(uint id)
    {
        return m_dicSpiritStoneData.ContainsKey(id);
    }

    /// <summary>
    /// In a single pass, the equipped weapon is remembered and the unequipped weapons are
    /// collected. After sorting, the equipped weapon is inserted at index 0 so it leads the list.
    /// If more than one equipped item passes the test, the last one seen is used.
    /// </summary>
    public List<BagItemInfo> GetWeaponList()
    {
        List<BagItemInfo> info = new List<BagItemInfo>();
        BagItemInfo UseBagItem = null;
        foreach (BagItemInfo bag in BagDataMgr.GetInstance().BagItemDic.Values)
        {
            if (bag.IsEquipOnBody() && bag.itemData.IsWeapon())
            {
                UseBagItem = bag;
            }
            if (!bag.IsEquipOnBody() && bag.IsWeapon())
            {
                info.Add(bag);
            }
        }
        if (info.Count > 0)
        {
            info.Sort(sortUpgradeMaterials);

        }
        if (UseBagItem != null)
        {
            info.Insert(0, UseBagItem);
        }
        return info;
    }

    /// <summary>
    /// Comparison for List.Sort that puts higher GetTotalGrade first: info1 grade 10 and info2
    /// grade 7 give 7 - 10 = -3, so info1 comes first.
    /// </summary>
    static int sortUpgradeMaterials(BagItemInfo info1, BagItemInfo info2)
    {
        return (int)(info2.GetTotalGrade() - info1.GetTotalGrade());
    }

    /// <summary>
    /// Swap-based in-place sort: quality descending, then item level descending, then strength
    /// level descending.
    /// </summary>
    void SortByQualityAndLv(List<BagItemInfo> weapons)
    {
        for (int index = 0; index < weapons.Count; ++index)
        {
            for (int offset = index + 1; offset < weapons.Count; ++offset)
            {
                if (weapons[index].itemData.m_qulity < weapons[offset].itemData.m_qulity)
                {
                    BagItemInfo temp = weapons[index];
                    weapons[index] = weapons[offset];
                    weapons[offset] = temp;
                }
                else if (weapons[index].itemData.m_qulity == weapons[offset].itemData.m_qulity)
                {
                    if (weapons[index].itemData.m_ItemLevel < weapons[offset].itemData.m_ItemLevel)
                    {
                        BagItemInfo temp = weapons[index];
                        weapons[index] = weapons[offset];
                        weapons[offset] = temp;
                    }
                    else if (weapons[index].itemData.m_ItemLevel == weapons[offset].itemData.m_ItemLevel)
                    {
                        if (weapons[index].commAttr.strength_lv < weapons[offset].commAttr.strength_lv)
                        {
                            BagItemInfo temp = weapons[index];
                            weapons[index] = weapons[offset];
                            weapons[offset] = temp;
                        }

                    }
                }
            }
        }
    }

    /// <summary>
    /// quality must be 0 to 4, the index range of str_color.
    /// </summary>
    public string GetTextColorByQuality(int quality)
    {
        return str_color[quality];
    }

    /// <summary>
    /// Returns a new list, so callers can change it without touching the cache; its order follows
    /// dictionary enumeration.
    /// </summary>
    public List<SpiritStoneData> GetSpiritStoneList()
    {
        List<SpiritStoneData> TempBagList = new List<SpiritStoneData>();
        foreach (SpiritStoneData node in GetInstance().m_dicSpiritStoneData.Values)
        {
            TempBagList.Add(node);
        }
        return TempBagList;
    }

    /// <summary>
    /// Only sends the take-out request; the cache changes only when later data comes in through the
    /// update methods.
    /// </summary>
    public void EuqipDownSpiritStone(uint weaponId)
    {
        GearNetwork.GetInstance().SpiritStoneTakeout(weaponId);
    }

    public void EquipSpiritStone(uint weaponId, uint spiritStoneId)
    {
        GearNetwork.GetInstance().SpiritStoneEmbed(weaponId, spiritStoneId);
    }

    public void UpgradeSpiritStone(bool isInWeapon, uint spiritstoneid, uint[] ids)
    {
        List<uint> temp = new List<uint>();

        // Zero ids are dropped before sending, so {5, 0, 8} sends [5, 8]; the List overload below
        // passes its ids on unfiltered.
        for (int i = 0; i < ids.Length; i++)
        {
            if (ids[i] == 0)
            {
                continue;
            }
            temp.Add(ids[i]);
        }

        GearNetwork.GetInstance().SpiritStoneUpgrade(isInWeapon, spiritstoneid, temp);
    }

    public void UpgradeSpiritStone(bool isInWeapon, uint spiritstoneid, List<uint> ids)
    {
        GearNetwork.GetInstance().SpiritStoneUpgrade(isInWeapon, spiritstoneid, ids);
    }

    /// <summary>
    /// 洗炼炼灵石
    /// </summary>
    /// <returns>-2 洗炼ID错误 0 成功</returns>
    public int WashSpiritStone(bool isInWeapon, uint washId, uint beWashId)
    {
        // Only the stone being washed has to be cached; washId is not checked here.
        if (!GetInstance().Contains(beWashId))
        {
            return -2;
        }

        GearNetwork.GetInstance().SpiritStoneWash(isInWeapon, washId, beWashId);
        return 0;
    }

    /// <summary>
    /// 恢复洗炼前的属性
    /// </summary>
    /// <returns>-1点券不够,0成功</returns>
    public int RecoverSpiritStoneData(bool isInWeapon, uint washId, int costDiamond)
    {
        // Diamond is cast to int before comparing; a cost equal to the balance passes.
        int ownDiamond = (int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond;
        if (ownDiamond < costDiamond)
        {
            return -1;
        }
        GearNetwork.GetInstance().SpiritStoneRecover(isInWeapon, washId);
        return 0;
    }
    /// <summary>
    /// 当前武器是否可强化
    /// </summary>
    /// <returns>-1金币不足  -2 强化材料不足</returns>
    public int CheckCanWeaponStrength()
    {
        // Reads the weapon chosen in WeaponStrengthMgr and looks up the WeaponEnhance entry for
        // the next strength level. It returns 0 when there is no such entry or CanUpgrade rejects
        // the item level, and 1 when every check passes.
        BagItemInfo bagData = BagDataMgr.Get(WeaponStrengthMgr.Instance.CurWeaponId);
        int curLevel = (int)bagData.commAttr.strength_lv;
        int upgradeLevel = curLevel + 1;
        bool bCanUpgrade = false;
        WeaponEnhance itemEnhance = null;
        if (DictMgr.GetInstance().WeaponEnhance.ContainsKey(upgradeLevel))
        {
            itemEnhance = DictMgr.GetInstance().WeaponEnhance[upgradeLevel];
            if (itemEnhance.CanUpgrade(bagData.itemData.m_ItemLevel))
                bCanUpgrade = true;
        }

        if (bCanUpgrade)//满足条件
        {
            // Checks run in order: money, then material, then the count of item 1800001. The first
            // shortfall returns -1, -2 or -3 in that order.
            int costMoney = itemEnhance.m_iMoneyCost;

            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < (ulong)costMoney)
            {
                return -1;
            }
            //材料充足检查
            int needMaterial1 = itemEnhance.m_arrayMaterialCount[0];
            // Only the first material slot of the entry is checked.
            int needMaterial1Id = itemEnhance.m_arrayMaterialId[0];
            int count1 = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(needMaterial1Id);
            if (count1 < needMaterial1)
            {
                return -2;
            }

            //护身符充足检查
            int count2 = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(1800001);
            if (count2 < itemEnhance.m_TalismanNum)
            {
                return -3;
            }
            return 1;
        }
        else
        {
            return 0;
        }
    }
}
