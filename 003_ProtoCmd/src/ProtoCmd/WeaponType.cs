namespace ProtoCmd
{
    /// <summary>
    /// Sub-types (ItemData.m_SubType) of the mercenary gear items (ItemTarget.WEAPON).
    /// </summary>
    public enum WeaponType
    {
        // Not known from the files.
        MERCENARY_ITEM = 5,
    }
}
