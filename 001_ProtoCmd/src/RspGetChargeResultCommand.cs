/*
 * A protobuf-net message carrying an unsigned platform_id (tag 1) and a raw byte array
 * inner_order_id (tag 2).
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspGetChargeResultCommand")]
public class RspGetChargeResultCommand : IExtensible
{
  private uint _platform_id;
  [ProtoMember(1, IsRequired = false, Name=@"platform_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint platform_id
  {
    get { return _platform_id; }
    set { _platform_id = value; }
  }
  private byte[] _inner_order_id;
  /// <summary>
  /// The bytes are sent length-prefixed as they are, with no text encoding applied by this class. A
  /// null value is left out, and a receiver then sees null.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"inner_order_id", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] inner_order_id
  {
    get { return _inner_order_id; }
    set { _inner_order_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
