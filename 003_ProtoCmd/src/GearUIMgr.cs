using System.Collections.Generic;
using ProtoCmd;

/// <summary>
/// The player's gear as the gear windows see it: the equipment slots (their strengthen and gem data from the
/// server, m_lstEquipPartData, index = EquipPostion), which bag items may be worn and which beat the worn one,
/// and the gear operations (equip, take off, strengthen a slot, compound gems, fuse) checked here before
/// GameItemNetWork or GearNetwork sends them.
/// </summary>
public class GearUIMgr : BaseLogic
{
    /// <summary>
    /// Slot indexes of m_lstEquipPartData.
    /// </summary>
    public enum EnGearPartPosID
    {
        POS_WEAPON = (int)EquipPostion.EquipPosition_Weapon,
    }

    /// <summary>
    /// Item type of wearable gear (ItemData.m_Type).
    /// </summary>
    const int EQUIP_TYPE = 4;

    private static GearUIMgr m_instance;

    public List<EquipPartData> m_lstEquipPartData = new List<EquipPartData>();

    public static GearUIMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new GearUIMgr();
        }
        return m_instance;
    }

    #region slots

    /// <summary>
    /// The data of one slot, null when the server has sent none for it.
    /// </summary>
    public EquipPartData GetEquipPartData(int pos)
    {
        if (pos < 0 || pos >= m_lstEquipPartData.Count)
        {
            return null;
        }
        return m_lstEquipPartData[pos];
    }

    public void UpdateEquipPartData(UpdateEquipPartClientCmd cmd)
    {
        int pos = (int)cmd.pos;
        while (m_lstEquipPartData.Count <= pos)
        {
            m_lstEquipPartData.Add(null);
        }
        m_lstEquipPartData[pos] = cmd.part_data;
    }

    /// <summary>
    /// The gem in socket index of a slot, null when there is none.
    /// </summary>
    public EquipGemstoneData GetEquipGemstoneData(int pos, int index)
    {
        EquipPartData part = GetEquipPartData(pos);
        if (part == null)
        {
            return null;
        }
        foreach (EquipGemstoneData gem in part.gemstone_data)
        {
            if (gem.id == index)
            {
                return gem;
            }
        }
        return null;
    }

    /// <summary>
    /// The socket setup (gem kinds) of a slot for the player's class.
    /// </summary>
    public EquipGemData GetEquipGemData(EquipPostion pos)
    {
        int career = PlayerManager.Instance.GetMainPlayerProp().career;
        foreach (EquipGemData data in DictMgr.GetInstance().m_dicEquipGemData.Values)
        {
            if (data.m_iRoleType == career && data.m_iEquipPos == (int)pos)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// The bag id worn in a slot, 0 when it is empty.
    /// </summary>
    public int GetCurEquipPosEquipId(EquipPostion pos)
    {
        int[] equipIds = PlayerManager.Instance.GetMainPlayerProp().GetPlayerAllEquipmentID();
        int index = (int)pos;
        if (equipIds == null || index < 0 || index >= equipIds.Length)
        {
            return 0;
        }
        return equipIds[index];
    }

    #endregion

    #region bag and comparison

    public BagItemInfo GetBagItemInfoByBaseId(int baseId)
    {
        return BagDataMgr.GetInstance().GetBagItemInfoByBaseID(baseId);
    }

    /// <summary>
    /// Whether a bag item shows in the gear bag: it sits in the equipment bag and is not worn.
    /// </summary>
    public bool CanViewInBag(BagItemInfo info, int[] equipIds)
    {
        if (info.itemData == null || info.eBagType != PackageSubType.PackageSubType_EquipCommon)
        {
            return false;
        }
        if (equipIds != null)
        {
            for (int i = 0; i < equipIds.Length; i++)
            {
                if (equipIds[i] == info.m_id)
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// A material of the gear operations (anything in the gear bag that is not worn gear).
    /// </summary>
    public bool IsEquipmentCostItem(ItemData itemData)
    {
        return itemData.m_Type != EQUIP_TYPE;
    }

    /// <summary>
    /// An item that some gear is exchanged (fused) for: the exchange cost of an Equipment table row.
    /// </summary>
    public bool IsFuseItem(BagItemInfo info)
    {
        if (info == null)
        {
            return false;
        }
        foreach (EquipmentData data in GlobalDataMgr.instance.EquipmentDic.Values)
        {
            if (data.m_iExchangeId == info.m_baseId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Whether the player may wear the item: its use level is reached and its class mask holds the player's
    /// class (class 1, 2, 4 are mask bits 2, 4, 16; mask 0 fits all).
    /// </summary>
    private bool CanWear(ItemData itemData)
    {
        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        if (itemData.m_iUseLv > prop.level)
        {
            return false;
        }
        return itemData.m_RoleMask == 0 || ((1 << prop.career) & itemData.m_RoleMask) != 0;
    }

    /// <summary>
    /// Orders two pieces of gear: quality first, then item level, then grade. Positive when a is better.
    /// </summary>
    private int CompareEquip(BagItemInfo a, BagItemInfo b)
    {
        if (a.itemData.m_qulity != b.itemData.m_qulity)
        {
            return a.itemData.m_qulity - b.itemData.m_qulity;
        }
        if (a.itemData.m_ItemLevel != b.itemData.m_ItemLevel)
        {
            return a.itemData.m_ItemLevel - b.itemData.m_ItemLevel;
        }
        return a.GetTotalGrade().CompareTo(b.GetTotalGrade());
    }

    /// <summary>
    /// 1 when the bag item is gear that beats what its slot wears (or the slot is empty), else 0. mask tells
    /// that the player cannot wear it yet.
    /// </summary>
    public int CheckEquipIsBestThanCurEquip(BagItemInfo info, ref bool mask)
    {
        mask = false;
        if (info.itemData == null || info.itemData.m_Type != EQUIP_TYPE)
        {
            return 0;
        }
        mask = !CanWear(info.itemData);
        BagItemInfo cur = BagDataMgr.Get(GetCurEquipPosEquipId((EquipPostion)(info.itemData.m_SubType - 1)));
        if (cur == null || cur.itemData == null || CompareEquip(info, cur) > 0)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// 1 when the bag item beats the worn one; with checkCanWear, only when the player can wear it too.
    /// </summary>
    public int CheckCanEquipByHightEquip(BagItemInfo info, bool checkCanWear = false)
    {
        bool mask = false;
        int ret = CheckEquipIsBestThanCurEquip(info, ref mask);
        if (checkCanWear && mask)
        {
            return 0;
        }
        return ret;
    }

    /// <summary>
    /// The best gear in the bag the player can wear in a slot, null when there is none.
    /// </summary>
    public BagItemInfo GetBestEquip(EquipPostion pos)
    {
        BagItemInfo best = null;
        foreach (BagItemInfo info in BagDataMgr.GetInstance().BagItemDic.Values)
        {
            if (info.itemData == null || info.itemData.m_Type != EQUIP_TYPE || !info.IsEquipNotOnBody())
            {
                continue;
            }
            if (info.itemData.m_SubType - 1 != (int)pos || !CanWear(info.itemData))
            {
                continue;
            }
            if (best == null || CompareEquip(info, best) > 0)
            {
                best = info;
            }
        }
        return best;
    }

    /// <summary>
    /// The bag id of a when it is better gear than b, else 0.
    /// </summary>
    public int GetBestEquip(BagItemInfo a, BagItemInfo b)
    {
        if (a == null || a.itemData == null)
        {
            return 0;
        }
        if (b == null || b.itemData == null || CompareEquip(a, b) > 0)
        {
            return a.m_id;
        }
        return 0;
    }

    /// <summary>
    /// The highest gold transform level (MagicalChange table), -1 when there is none.
    /// </summary>
    public int GetMagicChangeMaxLv(BagItemInfo info)
    {
        int maxLv = -1;
        foreach (int lv in DictMgr.GetInstance().m_dicMagicalChangeData.Keys)
        {
            if (lv > maxLv)
            {
                maxLv = lv;
            }
        }
        return maxLv;
    }

    #endregion

    #region operations

    /// <summary>
    /// Wears a bag item (uses it); false, with a tip, when the player cannot wear it.
    /// </summary>
    public bool Equip(int bagId)
    {
        BagItemInfo info = BagDataMgr.Get(bagId);
        if (info == null || info.itemData == null)
        {
            return false;
        }
        if (!CanWear(info.itemData))
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, LanguageMgr.Instance.GetText("TEXT_LEVEL_NOT_ENOUGH"));
            return false;
        }
        GameItemNetWork.GetInstance().SendUseGameItem((uint)bagId, 1);
        return true;
    }

    /// <summary>
    /// Wears a werewolf gear piece (uses it).
    /// </summary>
    public void WearWerewolfEquip(int bagId)
    {
        if (BagDataMgr.Contains(bagId))
        {
            GameItemNetWork.GetInstance().SendUseGameItem((uint)bagId, 1);
        }
    }

    /// <summary>
    /// Takes a worn piece off into the first free place of its bag (weapons to the weapon bag).
    /// </summary>
    public void UnEquip(int bagId)
    {
        BagItemInfo info = BagDataMgr.Get(bagId);
        if (info == null || info.itemData == null)
        {
            return;
        }
        PackageSubType pack = info.itemData.IsWeapon() ? PackageSubType.PackageSubType_Weapon : PackageSubType.PackageSubType_EquipCommon;
        List<int> used = new List<int>();
        foreach (BagItemInfo item in BagDataMgr.GetInstance().BagItemDic.Values)
        {
            if (item.eBagType == pack)
            {
                used.Add(item.posOfBag);
            }
        }
        int pos = 0;
        while (used.Contains(pos))
        {
            pos++;
        }
        GameItemNetWork.GetInstance().UnLoadEquipNew((uint)bagId, (int)pack, pos);
    }

    /// <summary>
    /// The gem one level up (GemMerge table), null at the top level.
    /// </summary>
    public ItemData GetNextLvGemData(ItemData gem)
    {
        GemMerge merge;
        ItemData next;
        if (DictMgr.GetInstance().GemMergeList.TryGetValue(gem.m_baseId, out merge)
            && GlobalDataMgr.instance.ItemDic.TryGetValue(merge.nextGem, out next))
        {
            return next;
        }
        return null;
    }

    /// <summary>
    /// Compounds num gems of the next level out of this gem.
    /// </summary>
    public void GemCompound(int baseId, int num)
    {
        GemMerge merge;
        if (DictMgr.GetInstance().GemMergeList.TryGetValue(baseId, out merge))
        {
            GearNetwork.GetInstance().GemCompound(merge.nextGem, num);
        }
    }

    /// <summary>
    /// Exchanges costCount of costBaseId for the gear targetBaseId; false with msg when the bag holds too few.
    /// </summary>
    public bool FuseEquip(int costBaseId, int costCount, int targetBaseId, ref string msg)
    {
        if (BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(costBaseId) < costCount)
        {
            msg = LanguageMgr.Instance.GetText("TEXT_MATERIAL_LACK");
            return false;
        }
        GearNetwork.GetInstance().FuseEquip(targetBaseId);
        return true;
    }

    public GearEnhance GetEnhanceData(int lv)
    {
        GearEnhance data;
        DictMgr.GetInstance().EnhanceInfo.TryGetValue(lv, out data);
        return data;
    }

    /// <summary>
    /// The money a slot's next strengthening costs: the table's cost.
    /// </summary>
    public int GetStrengthCost(EquipPostion pos, int cost)
    {
        return cost;
    }

    /// <summary>
    /// 1 when the slot's next strengthen level is allowed: the table has it, the slot's tier (order) reaches
    /// the level's tier (Ascending) and the level does not pass the player's; 0 otherwise.
    /// </summary>
    public int CheckStrenLvWithGrade(EquipPostion pos, int playerLv)
    {
        EquipPartData part = GetEquipPartData((int)pos);
        if (part == null)
        {
            return 0;
        }
        int nextLv = (int)part.stengthen_data.strength_lv + 1;
        GearEnhance enhance = GetEnhanceData(nextLv);
        if (enhance == null || enhance.m_Ascending > (int)part.stengthen_data.order || nextLv > playerLv)
        {
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// Sends the strengthening of a slot when the window's check (resultCode: 0 can, 1 too little money, 3
    /// top level or tier) allows it; otherwise false with the reason in outTip.
    /// </summary>
    public bool StrengthenEquipPosition(EquipPostion pos, bool useOneKey, int resultCode, ref string outTip)
    {
        if (resultCode == 1)
        {
            outTip = LanguageMgr.Instance.GetText("TEXT_MATERIAL_LACK");
            return false;
        }
        if (resultCode != 0)
        {
            outTip = LanguageMgr.Instance.GetText("LEVEL_FULL");
            return false;
        }
        GearNetwork.GetInstance().StrengthenEquipPosition(pos, useOneKey);
        return true;
    }

    #endregion

    #region badges

    /// <summary>
    /// The gear window's strengthen badge of a slot: 1 when the slot can be strengthened at the main player's level.
    /// </summary>
    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        EquipPostion pos;
        switch (type)
        {
            case PromptSubType.E_Strengthen_ShoulderArmor: pos = EquipPostion.EquipPosition_ShoulderArmor; break;
            case PromptSubType.E_Strengthen_Helmet: pos = EquipPostion.EquipPosition_Helmet; break;
            case PromptSubType.E_Strengthen_ChestArmor: pos = EquipPostion.EquipPosition_ChestArmor; break;
            case PromptSubType.E_Strengthen_ArmArmor: pos = EquipPostion.EquipPosition_ArmArmor; break;
            case PromptSubType.E_Strengthen_Belt: pos = EquipPostion.EquipPosition_Belt; break;
            case PromptSubType.E_Strengthen_Boots: pos = EquipPostion.EquipPosition_Boots; break;
            default: return 0;
        }
        return CheckStrenLvWithGrade(pos, PlayerManager.Instance.GetMainPlayerProp().level);
    }

    /// <summary>
    /// Whether any slot's strengthen badge is set (as the last UpdatePromptByWndID left them).
    /// </summary>
    public bool HasPartStrengthen()
    {
        PromptSubType[] types = { PromptSubType.E_Strengthen_ShoulderArmor, PromptSubType.E_Strengthen_Helmet,
            PromptSubType.E_Strengthen_ChestArmor, PromptSubType.E_Strengthen_ArmArmor, PromptSubType.E_Strengthen_Belt,
            PromptSubType.E_Strengthen_Boots };
        foreach (PromptSubType type in types)
        {
            if (PromptMgr.Instance.GetSubFunctionPrompt(type))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Whether a bag gem fits an open, empty socket of its kind on one of the player's slots.
    /// </summary>
    public bool CheckCanMosaic(BagItemInfo info)
    {
        if (info == null || info.itemData == null || info.itemData.m_Type != (int)ItemGeneType.ItemGeneType_Gemstone)
        {
            return false;
        }
        for (int pos = 0; pos < m_lstEquipPartData.Count; pos++)
        {
            EquipGemData kinds = GetEquipGemData((EquipPostion)pos);
            if (kinds == null)
            {
                continue;
            }
            for (int i = 0; i < kinds.m_arrayGemSubType.Length; i++)
            {
                EquipGemstoneData gem = GetEquipGemstoneData(pos, i);
                if (kinds.m_arrayGemSubType[i] == info.itemData.m_SubType && gem != null && gem.enable && gem.gemstone_baseid == 0)
                {
                    return true;
                }
            }
        }
        return false;
    }

    #endregion

    /// <summary>
    /// Folder of the werewolf model; the prefab's name is not known from the files.
    /// </summary>
    const string WEREWOLF_PREFAB_PATH = "Prefabs/CharacterPrefab/Wolfman";

    /// <summary>
    /// The prefab of the werewolf shape a player changes into. Every player's werewolf is the same
    /// model.
    /// </summary>
    public string GetWerewolfPrefabsPathByPlayerId(uint playerId)
    {
        return WEREWOLF_PREFAB_PATH;
    }
}
