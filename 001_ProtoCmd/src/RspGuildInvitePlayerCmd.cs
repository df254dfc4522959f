/*
 * A protobuf-net message carrying guild_id, guild_name, guild_lev and player_name under tags 1 to
 * 4. The two names are raw bytes, and the id and level are varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspGuildInvitePlayerCmd")]
public class RspGuildInvitePlayerCmd : IExtensible
{
  private uint _guild_id;
  [ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint guild_id
  {
    get { return _guild_id; }
    set { _guild_id = value; }
  }
  private byte[] _guild_name;
  /// <summary>
  /// The name is sent length-prefixed as raw bytes. A null name is omitted and reads back as null.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"guild_name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] guild_name
  {
    get { return _guild_name; }
    set { _guild_name = value; }
  }
  private int _guild_lev;
  /// <summary>
  /// This is a signed int written as a plain varint. Negative values are encoded as 64-bit two's
  /// complement, so -1 takes ten bytes, while 3 takes one.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"guild_lev", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int guild_lev
  {
    get { return _guild_lev; }
    set { _guild_lev = value; }
  }
  private byte[] _player_name;
  /// <summary>
  /// This follows the same null and byte rules as guild_name.
  /// </summary>
  [ProtoMember(4, IsRequired = false, Name=@"player_name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] player_name
  {
    get { return _player_name; }
    set { _player_name = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
