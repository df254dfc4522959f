/*
 * Names a sprite and an item by unsigned base ids under tags 1 and 2, plus a num count under tag
 * 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"FeedSpriteClientCmd")]
public class FeedSpriteClientCmd : IExtensible
{
  /// <summary>
  /// An unset sprite_baseid of zero is not written.
  /// </summary>
  private uint _sprite_baseid;
  [ProtoMember(1, IsRequired = false, Name=@"sprite_baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sprite_baseid
  {
    get { return _sprite_baseid; }
    set { _sprite_baseid = value; }
  }
  private uint _item_baseid;
  [ProtoMember(2, IsRequired = false, Name=@"item_baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_baseid
  {
    get { return _item_baseid; }
    set { _item_baseid = value; }
  }
  // The serializer leaves num out when it is 1: one is the default.
  private uint _num = 1;
  /// <summary>
  /// Decoding a message without tag 3 leaves num at its initial value of 1. An explicit num of 0 is
  /// written, because it differs from the default.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(1u)]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
