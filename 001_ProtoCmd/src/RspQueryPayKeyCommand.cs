/*
 * Holds two unsigned varints, key_type and platform_id, and a raw byte array, key, under protobuf
 * tags 1 to 3. Zero numbers and a null key are left off the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspQueryPayKeyCommand")]
public class RspQueryPayKeyCommand : IExtensible
{
  private uint _key_type;
  [ProtoMember(1, IsRequired = false, Name=@"key_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint key_type
  {
    get { return _key_type; }
    set { _key_type = value; }
  }
  private uint _platform_id;
  [ProtoMember(2, IsRequired = false, Name=@"platform_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint platform_id
  {
    get { return _platform_id; }
    set { _platform_id = value; }
  }
  /// <summary>
  /// The getter returns the stored array itself rather than a copy, so a caller that changes it
  /// changes the message.
  /// </summary>
  private byte[] _key;
  [ProtoMember(3, IsRequired = false, Name=@"key", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] key
  {
    get { return _key; }
    set { _key = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
