/*
 * Pairs a repeated WorldBossRank list under tag 1 with a single optional WorldBossRank named me
 * under tag 2, both written as nested messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspWorldBossHurtRankCmd")]
public class RspWorldBossHurtRankCmd : IExtensible
{
  private readonly List<WorldBossRank> _ranks = new List<WorldBossRank>();
  [ProtoMember(1, Name=@"ranks", DataFormat = DataFormat.Default)]
  public List<WorldBossRank> ranks
  {
    get { return _ranks; }
  }
  private WorldBossRank _me;
  /// <summary>
  /// A null me writes no tag 2, and nothing in this class checks whether me also appears in ranks.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"me", DataFormat = DataFormat.Default)]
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
