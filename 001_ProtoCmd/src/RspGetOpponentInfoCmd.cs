/*
 * A protobuf-net message whose only declared field is a repeated list of GuildWarRank entries
 * under tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspGetOpponentInfoCmd")]
public class RspGetOpponentInfoCmd : IExtensible
{
  /// <summary>
  /// The list is read-only; decoded entries are appended in wire order.
  /// </summary>
  private readonly List<GuildWarRank> _info = new List<GuildWarRank>();
  [ProtoMember(1, Name=@"info", DataFormat = DataFormat.Default)]
  public List<GuildWarRank> info
  {
    get { return _info; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
