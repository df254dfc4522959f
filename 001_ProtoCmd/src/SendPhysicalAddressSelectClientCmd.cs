/*
 * Protobuf-net message with one signed int, mac, on tag 1. A value of 0 is omitted, and because
 * TwosComplement is used, a negative value takes a full ten-byte varint.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendPhysicalAddressSelectClientCmd")]
public class SendPhysicalAddressSelectClientCmd : IExtensible
{
  private int _mac;
  [ProtoMember(1, IsRequired = false, Name=@"mac", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int mac
  {
    get { return _mac; }
    set { _mac = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
