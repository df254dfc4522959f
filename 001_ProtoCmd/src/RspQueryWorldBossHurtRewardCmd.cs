/*
 * Returns two lists of WorldBossRank, top and luck, under protobuf tags 1 and 2, plus a single
 * optional WorldBossRank, me, under tag 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspQueryWorldBossHurtRewardCmd")]
public class RspQueryWorldBossHurtRewardCmd : IExtensible
{
  private readonly List<WorldBossRank> _top = new List<WorldBossRank>();
  [ProtoMember(1, Name=@"top", DataFormat = DataFormat.Default)]
  public List<WorldBossRank> top
  {
    get { return _top; }
  }
  private readonly List<WorldBossRank> _luck = new List<WorldBossRank>();
  [ProtoMember(2, Name=@"luck", DataFormat = DataFormat.Default)]
  public List<WorldBossRank> luck
  {
    get { return _luck; }
  }
  /// <summary>
  /// me is null when tag 3 is absent. top and luck are never null, only possibly empty, since they
  /// are created with the object.
  /// </summary>
  private WorldBossRank _me;
  [ProtoMember(3, IsRequired = false, Name=@"me", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public WorldBossRank me
  {
    get { return _me; }
    set { _me = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
