/*
 * Protobuf-net message pairing a gift_id with an unsigned status number, as fields 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateGiftStatusClientCmd")]
public class UpdateGiftStatusClientCmd : IExtensible
{
  private uint _gift_id;
  [ProtoMember(1, IsRequired = false, Name=@"gift_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint gift_id
  {
    get { return _gift_id; }
    set { _gift_id = value; }
  }
  private uint _status;
  /// <summary>
  /// status is a bare uint with no enum, so the meaning of each number is set by the code that
  /// reads it; 0 is not written.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint status
  {
    get { return _status; }
    set { _status = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
