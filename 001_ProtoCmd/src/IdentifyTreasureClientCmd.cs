/*
 * Sends an is_self flag and a thisid number as protobuf-net fields 1 and 2. A false flag and a
 * zero thisid are both left off the wire, and each reads back as its default when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"IdentifyTreasureClientCmd")]
public class IdentifyTreasureClientCmd : IExtensible
{
  private bool _is_self;
  [ProtoMember(1, IsRequired = false, Name=@"is_self", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_self
  {
    get { return _is_self; }
    set { _is_self = value; }
  }
  private uint _thisid;
  [ProtoMember(2, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
