/*
 * A protobuf-net message whose only declared field is a repeated list of GBossRank entries under
 * tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspGetGuildBossHurtRankClientCmd")]
public class RspGetGuildBossHurtRankClientCmd : IExtensible
{
  /// <summary>
  /// Entries are appended by the deserializer, and the list stays empty when none arrive.
  /// </summary>
  private readonly List<GBossRank> _gbossrank = new List<GBossRank>();
  [ProtoMember(1, Name=@"gbossrank", DataFormat = DataFormat.Default)]
  public List<GBossRank> gbossrank
  {
    get { return _gbossrank; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
