/// <summary>
/// Gear sub-types (ItemData.m_SubType of an item of type ItemGeneType_Equip) beside ProtoCmd.ItemSubType_Equip:
/// the spirit stone worn as gear. Its number is not known from the files; it follows on from ItemSubType_Equip
/// (0 to 9) and GearNetwork.EnumEquipmentType (10).
/// </summary>
public enum eEquipmentType
{
    EEQUIP_SPIRITSTONE = 11,
}
