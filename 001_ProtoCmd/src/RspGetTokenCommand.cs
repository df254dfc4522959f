/*
 * A protobuf-net message carrying an unsigned player_id (tag 1) and a raw byte array token (tag
 * 2).
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspGetTokenCommand")]
public class RspGetTokenCommand : IExtensible
{
  private uint _player_id;
  [ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint player_id
  {
    get { return _player_id; }
    set { _player_id = value; }
  }
  private byte[] _token;
  /// <summary>
  /// The token is written length-prefixed with no conversion by this class. A null token is omitted
  /// and reads back as null.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"token", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] token
  {
    get { return _token; }
    set { _token = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
