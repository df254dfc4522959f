namespace ProtoCmd
{
    /// <summary>
    /// Item sub-types (the "SubType" column of the item table, ItemData.m_SubType) that the item details and the
    /// rune manager check: the drop box (of item type 18) and the two rune pieces that are not a whole rune. Their
    /// numbers are not known from the files.
    /// </summary>
    public enum ItemSubType
    {
        DROP_BOX = 1,
        ITEM_SUBTYPE_RUNE_BIRTH = 2,
        ITEM_SUBTYPE_RUNE_FIGHT = 3,
    }
}
