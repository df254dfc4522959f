/*
 * Carries two WorldBossMask enum values, rank_mask and luck_mask, under tags 4 and 5 as varints,
 * both starting at WorldBossMask_Close.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspWorldBossRewardMaskCmd")]
public class RspWorldBossRewardMaskCmd : IExtensible
{
  /// <summary>
  /// The initializer and the DefaultValue must name the same member: a value equal to the default
  /// is left off the wire, and the reader then relies on this initializer to restore it.
  /// </summary>
  private WorldBossMask _rank_mask = WorldBossMask.WorldBossMask_Close;
  [ProtoMember(4, IsRequired = false, Name=@"rank_mask", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(WorldBossMask.WorldBossMask_Close)]
  public WorldBossMask rank_mask
  {
    get { return _rank_mask; }
    set { _rank_mask = value; }
  }
  private WorldBossMask _luck_mask = WorldBossMask.WorldBossMask_Close;
  [ProtoMember(5, IsRequired = false, Name=@"luck_mask", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(WorldBossMask.WorldBossMask_Close)]
  public WorldBossMask luck_mask
  {
    get { return _luck_mask; }
    set { _luck_mask = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
