/*
 * Protobuf message carrying a single unsigned gift id in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PickCommonGiftClientCmd")]
public class PickCommonGiftClientCmd : IExtensible
{
  /// <summary>
  /// Varint encoded. An id of 0 is the default, so it is not sent and reads back as 0.
  /// </summary>
  private uint _gift_id;
  [ProtoMember(1, IsRequired = false, Name=@"gift_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint gift_id
  {
    get { return _gift_id; }
    set { _gift_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
