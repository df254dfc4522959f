/*
 * Has the same shape as EquipAttrStarData: signed attr and star under tags 1 and 2 and unsigned
 * val under tag 3, each omitted when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"EquipRandAttrData")]
public class EquipRandAttrData : IExtensible
{
  private int _attr;
  [ProtoMember(1, IsRequired = false, Name=@"attr", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int attr
  {
    get { return _attr; }
    set { _attr = value; }
  }
  /// <summary>
  /// A star of -1 would take ten bytes on the wire, since TwosComplement writes the sign-extended
  /// 64-bit value.
  /// </summary>
  private int _star;
  [ProtoMember(2, IsRequired = false, Name=@"star", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int star
  {
    get { return _star; }
    set { _star = value; }
  }
  private uint _val;
  [ProtoMember(3, IsRequired = false, Name=@"val", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint val
  {
    get { return _val; }
    set { _val = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
