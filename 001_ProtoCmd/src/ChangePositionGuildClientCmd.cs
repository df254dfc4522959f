/*
 * Protobuf-net message carrying a player id, a promot flag and a post number at tags 1 to 3, all
 * optional.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ChangePositionGuildClientCmd")]
public class ChangePositionGuildClientCmd : IExtensible
{
  private uint _player_id;
  [ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint player_id
  {
    get { return _player_id; }
    set { _player_id = value; }
  }
  /// <summary>
  /// False is the default and is omitted. True is written as tag byte 0x10, which is (2 &lt;&lt; 3)
  /// | 0 for a varint at tag 2, followed by the varint 1.
  /// </summary>
  private bool _promot;
  [ProtoMember(2, IsRequired = false, Name=@"promot", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool promot
  {
    get { return _promot; }
    set { _promot = value; }
  }
  /// <summary>
  /// A post of 0 is not written, so 0 and an absent post read back the same.
  /// </summary>
  private uint _post;
  [ProtoMember(3, IsRequired = false, Name=@"post", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint post
  {
    get { return _post; }
    set { _post = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
