/*
 * Defines a protobuf-net message whose single field is a WorldBossType named type.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqWorldBossHurtRewardCmd")]
public class ReqWorldBossHurtRewardCmd : IExtensible
{
  /// <summary>
  /// Initialized to WorldBossType_Rank, the declared default, so that value is never written and an
  /// absent field reads back as WorldBossType_Rank.
  /// </summary>
  private WorldBossType _type = WorldBossType.WorldBossType_Rank;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(WorldBossType.WorldBossType_Rank)]
  public WorldBossType type
  {
    get { return _type; }
    set { _type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
