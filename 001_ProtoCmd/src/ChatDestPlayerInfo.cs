/*
 * Protobuf-net message with five unsigned varint fields at tags 1 to 5 and a signiture string at
 * tag 6. ChatOpenPrivateWndClientCmd nests it. Every field is optional, and values equal to their
 * default (0 or the empty string) are left out, so a message with only playerid set is just a tag
 * byte plus a varint.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ChatDestPlayerInfo")]
public class ChatDestPlayerInfo : IExtensible
{
  /// <summary>
  /// Worked example: playerid 150 encodes as 0x08 0x96 0x01, that is the tag byte for field 1
  /// followed by a two-byte varint.
  /// </summary>
  private uint _playerid;
  [ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint playerid
  {
    get { return _playerid; }
    set { _playerid = value; }
  }
  private uint _level;
  [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _roleid;
  [ProtoMember(3, IsRequired = false, Name=@"roleid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint roleid
  {
    get { return _roleid; }
    set { _roleid = value; }
  }
  private uint _sex;
  [ProtoMember(4, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sex
  {
    get { return _sex; }
    set { _sex = value; }
  }
  private uint _facepic;
  [ProtoMember(5, IsRequired = false, Name=@"facepic", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint facepic
  {
    get { return _facepic; }
    set { _facepic = value; }
  }
  /// <summary>
  /// The string is written as length-prefixed UTF-8. The "" initializer matches DefaultValue, so an
  /// empty signiture is omitted and reads back as "" rather than null.
  /// </summary>
  private string _signiture = "";
  [ProtoMember(6, IsRequired = false, Name=@"signiture", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string signiture
  {
    get { return _signiture; }
    set { _signiture = value; }
  }
  /// <summary>
  /// Holds fields with unknown tags so they survive a read and re-write.
  /// Extensible.GetExtensionObject creates it lazily, only when createIfMissing is true.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
