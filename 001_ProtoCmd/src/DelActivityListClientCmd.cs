/*
 * Holds a repeated list of unsigned ids under tag 1, written as one varint entry per element.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DelActivityListClientCmd")]
public class DelActivityListClientCmd : IExtensible
{
  /// <summary>
  /// The list is getter-only, so decoding appends entries to it, and an empty list is written as
  /// nothing.
  /// </summary>
  private readonly List<uint> _activity_id = new List<uint>();
  [ProtoMember(1, Name=@"activity_id", DataFormat = DataFormat.TwosComplement)]
  public List<uint> activity_id
  {
    get { return _activity_id; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
