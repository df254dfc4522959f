/*
 * A protobuf-net message with one repeated field: GuildBlessRankData entries under tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspBlessRankGuildClientCmd")]
public class RspBlessRankGuildClientCmd : IExtensible
{
  /// <summary>
  /// Entries are appended to this fixed list in the order they arrive. Callers read and add through
  /// the getter because there is no setter to swap the list.
  /// </summary>
  private readonly List<GuildBlessRankData> _data = new List<GuildBlessRankData>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<GuildBlessRankData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
