/*
 * Returns a list of PvAiFightLog records under tag 1; an empty list writes nothing, and because
 * records has no setter, deserializing appends into the existing list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RsqPvAiFightLog")]
public class RsqPvAiFightLog : IExtensible
{
  private readonly List<PvAiFightLog> _records = new List<PvAiFightLog>();
  [ProtoMember(1, Name=@"records", DataFormat = DataFormat.Default)]
  public List<PvAiFightLog> records
  {
    get { return _records; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
