/*
 * A protobuf message with two optional uint ids, player_id and platform_id, and a user_name held
 * as raw bytes, in fields 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqGetTokenCommand")]
public class ReqGetTokenCommand : IExtensible
{
  private uint _player_id;
  /// <summary>
  /// player_id and platform_id are each omitted when 0 and read back as 0.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint player_id
  {
    get { return _player_id; }
    set { _player_id = value; }
  }
  private uint _platform_id;
  [ProtoMember(2, IsRequired = false, Name=@"platform_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint platform_id
  {
    get { return _platform_id; }
    set { _platform_id = value; }
  }
  private byte[] _user_name;
  /// <summary>
  /// byte[] rather than string, so no text encoding is applied here; a null user_name is not
  /// written, and an absent field decodes as null.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"user_name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] user_name
  {
    get { return _user_name; }
    set { _user_name = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
