namespace ProtoCmd
{
    /// <summary>
    /// Keys of the legion's common attributes (CommonAttrMgr's guild attributes).
    /// </summary>
    public enum GuildAttribute
    {
        // Whether the legion takes join requests without asking (1 yes). Not known from the files (the other
        // guild keys the code reads are 102, 104, 201 and 202).
        GAI_AUTOAGREED = 1,
    }
}
