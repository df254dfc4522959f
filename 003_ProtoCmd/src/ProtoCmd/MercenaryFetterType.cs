namespace ProtoCmd
{
    /// <summary>
    /// The condition of a mercenary bond (the "Condition" column of the bond table, MercenaryFetterData): every
    /// listed mercenary must have changed life at least, or reached at least, the row's "Target" value.
    /// </summary>
    public enum MercenaryFetterType
    {
        // Not known from the files; 0 is left for a bond that only needs the mercenaries.
        CONDITION_TYPE_LEVEL = 1,
        CONIDTION_TYPE_CHANGE_LIFE = 2,
    }
}
