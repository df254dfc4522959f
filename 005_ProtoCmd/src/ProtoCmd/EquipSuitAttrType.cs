/*
 * Defines the equipment suit attribute kinds, which protobuf-net serializes by the numeric Value
 * in each ProtoEnum attribute, with the Name string used as the schema name.
 */
namespace ProtoCmd
{
  /// <summary>
  /// Only the number goes on the wire, so changing a Value or reusing one for another member makes
  /// previously serialized messages decode as a different member; new members need fresh numbers.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"EquipSuitAttrType")]
  public enum EquipSuitAttrType
  {
    
    /// <summary>
    /// Zero is the C# default for any enum, so a default-initialized field of this type reads as
    /// None.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_None", Value=0)]
    EquipSuitAttrType_None = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_Power", Value=1)]
    EquipSuitAttrType_Power = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_Intell", Value=2)]
    EquipSuitAttrType_Intell = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_Agile", Value=3)]
    EquipSuitAttrType_Agile = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_Body", Value=4)]
    EquipSuitAttrType_Body = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_Phy_att", Value=5)]
    EquipSuitAttrType_Phy_att = 5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_MP_att", Value=6)]
    EquipSuitAttrType_MP_att = 6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_Miss_Damage_per", Value=7)]
    EquipSuitAttrType_Miss_Damage_per = 7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_Abnormal_per", Value=8)]
    EquipSuitAttrType_Abnormal_per = 8,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_Miss_Ice_Abnormal_per", Value=9)]
    EquipSuitAttrType_Miss_Ice_Abnormal_per = 9,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_Miss_Fire_Abnormal_per", Value=10)]
    EquipSuitAttrType_Miss_Fire_Abnormal_per = 10,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_Miss_Ele_Abnormal_per", Value=11)]
    EquipSuitAttrType_Miss_Ele_Abnormal_per = 11,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_Miss_Poison_Abnormal_per", Value=12)]
    EquipSuitAttrType_Miss_Poison_Abnormal_per = 12,
    
    /// <summary>
    /// Max is 13, one above the highest other entry at 12, and is still an ordinary serializable
    /// member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EquipSuitAttrType_Max", Value=13)]
    EquipSuitAttrType_Max = 13
  }
}
