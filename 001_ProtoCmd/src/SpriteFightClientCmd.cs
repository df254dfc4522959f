/*
 * Defines a client command carrying sprite_baseid at field 1 and an is_fight flag at field 2 as a
 * protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SpriteFightClientCmd")]
public class SpriteFightClientCmd : IExtensible
{
  private uint _sprite_baseid;
  [ProtoMember(1, IsRequired = false, Name=@"sprite_baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sprite_baseid
  {
    get { return _sprite_baseid; }
    set { _sprite_baseid = value; }
  }
  /// <summary>
  /// false is the default and is not written, so a message with is_fight false and sprite_baseid 0
  /// encodes as zero bytes. Setting is_fight to true adds the two bytes 0x10 0x01.
  /// </summary>
  private bool _is_fight;
  [ProtoMember(2, IsRequired = false, Name=@"is_fight", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_fight
  {
    get { return _is_fight; }
    set { _is_fight = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
