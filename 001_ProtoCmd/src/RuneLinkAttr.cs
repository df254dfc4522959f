/*
 * Groups five unsigned values, prefix_id, num1, num2, attr_type and attr_value, under tags 1 to 5,
 * each a varint left out when it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RuneLinkAttr")]
public class RuneLinkAttr : IExtensible
{
  /// <summary>
  /// Shares its name with RuneData.prefix_id, but this class holds no reference to any RuneData,
  /// only the number itself.
  /// </summary>
  private uint _prefix_id;
  [ProtoMember(1, IsRequired = false, Name=@"prefix_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint prefix_id
  {
    get { return _prefix_id; }
    set { _prefix_id = value; }
  }
  private uint _num1;
  [ProtoMember(2, IsRequired = false, Name=@"num1", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num1
  {
    get { return _num1; }
    set { _num1 = value; }
  }
  private uint _num2;
  [ProtoMember(3, IsRequired = false, Name=@"num2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num2
  {
    get { return _num2; }
    set { _num2 = value; }
  }
  /// <summary>
  /// attr_type and attr_value resemble RuneAttr's type and value but are separate fields here,
  /// under tags 4 and 5 rather than 1 and 2.
  /// </summary>
  private uint _attr_type;
  [ProtoMember(4, IsRequired = false, Name=@"attr_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint attr_type
  {
    get { return _attr_type; }
    set { _attr_type = value; }
  }
  private uint _attr_value;
  [ProtoMember(5, IsRequired = false, Name=@"attr_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint attr_value
  {
    get { return _attr_value; }
    set { _attr_value = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
