/*
 * Carries a batch of MapPlayer entries as a repeated field under tag 1 of a protobuf-net message.
 * The list always exists, and each entry is written with its own tag.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"BatchAddPlayerMapScreenClientCmd")]
public class BatchAddPlayerMapScreenClientCmd : IExtensible
{
  private readonly List<MapPlayer> _data = new List<MapPlayer>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<MapPlayer> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
