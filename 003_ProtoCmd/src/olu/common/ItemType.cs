namespace olu.common
{
    /// <summary>
    /// Item types of the item table (ItemData.m_Type): gear is 4.
    /// </summary>
    public enum ItemType
    {
        EQUIP = 4,
    }
}
