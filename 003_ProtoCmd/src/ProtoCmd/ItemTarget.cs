namespace ProtoCmd
{
    /// <summary>
    /// Item types (ItemData.m_Type) of the mercenaries' gear.
    /// </summary>
    public enum ItemTarget
    {
        // The mercenary equipment item type (TipsFrame's MERCENARY_ITEM_TYPE).
        WEAPON = 18,
    }
}
