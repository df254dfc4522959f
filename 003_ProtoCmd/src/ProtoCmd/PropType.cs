namespace ProtoCmd
{
    /// <summary>
    /// Kinds of the rune link attributes (RuneLinkAttr.attr_type), numbered in the order the rune manager relies
    /// on: the "will" kinds run from WILL_PHYATT to WILL_XIXUE, and the four between name the boost of one skill.
    /// The numbers are not known from the files. PropName holds their names, indexed by the same numbers.
    /// </summary>
    public enum PropType
    {
        WILL_PHYATT = 1,
        WILL_SUBDU = 2,
        WILL_WEAPONATT = 3,
        WILL_MAGICATT = 4,
        WILL_XIXUE = 5,
    }
}
