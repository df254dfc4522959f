namespace ProtoCmd
{
    /// <summary>
    /// Dungeon (map info) ids the client names. The endless tower is dungeon 997, the id EndlessTowerUI
    /// enters it with.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MapInfoId")]
    public enum MapInfoId
    {
        [global::ProtoBuf.ProtoEnum(Name=@"MAPINFO_ID_ENDLESS_TOWER", Value=997)]
        MAPINFO_ID_ENDLESS_TOWER = 997,
    }
}
