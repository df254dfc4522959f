/// <summary>
/// Item types (the "Type" column of the item table, ItemData.m_Type) that the level drop list and the mercenary
/// bag check. Gear and cards carry the protocol's numbers (ProtoCmd.ItemGeneType); the mercenary item's number is
/// not known from the files.
/// </summary>
public enum PropType
{
    PROP_ITEM_TYPE_EQUIP = (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip,
    // cards, filtered by career like gear
    PROP_ITEM_TYPE_ARM_GRID = (int)ProtoCmd.ItemGeneType.ItemGeneType_Card,
    MercenaryProp = 16,
}
