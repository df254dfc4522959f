/*
 * Protobuf-net message pairing an unsigned id on tag 1 with a repeated SpreadAttrInfo list on tag
 * 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendSpreadAttrClientCmd")]
public class SendSpreadAttrClientCmd : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// Nested messages are written one per element. The list is getter-only and is appended to on
  /// decode, so merging into an instance that already holds entries adds to them.
  /// </summary>
  private readonly List<SpreadAttrInfo> _attr = new List<SpreadAttrInfo>();
  [ProtoMember(2, Name=@"attr", DataFormat = DataFormat.Default)]
  public List<SpreadAttrInfo> attr
  {
    get { return _attr; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
