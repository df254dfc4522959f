/// <summary>
/// The equipment slots of a mercenary, as the item sub-type (ItemData.m_SubType) of mercenary equipment:
/// weapon, armour, necklace and hand guard.
/// </summary>
public enum SlotType
{
    // Not known from the files: numbered in the order MercenaryEquipBag sorts them out.
    WuQiType = 1,
    FangJuType = 2,
    BoShi = 3,
    HuShou = 4,
}
