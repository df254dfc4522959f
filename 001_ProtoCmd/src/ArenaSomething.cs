/*
 * Carries one int under tag 1 in a protobuf-net message. Zero is omitted, and a negative value
 * encodes as a ten-byte varint because the format is TwosComplement rather than ZigZag.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ArenaSomething")]
public class ArenaSomething : IExtensible
{
  private int _some;
  [ProtoMember(1, IsRequired = false, Name=@"some", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int some
  {
    get { return _some; }
    set { _some = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
