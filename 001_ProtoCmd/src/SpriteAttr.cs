/*
 * Defines a pair message with a uint type at field 1 and a uint value at field 2, used as the
 * element type of SpriteData.attr.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SpriteAttr")]
public class SpriteAttr : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// Both fields default to 0 and are dropped from the wire when 0, so a zero value arrives as an
  /// absent field. A value of 150 costs two bytes, 0x96 0x01, after the tag byte 0x10.
  /// </summary>
  private uint _value;
  [ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint value
  {
    get { return _value; }
    set { _value = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
