/*
 * Describes one attribute by id, type, val, rand_factor and quality, all uint varints under
 * protobuf-net tags 1 to 5; it is the element type of ItemAttrData.attr_pair. Every field at zero
 * is left out, so an all-zero pair inside attr_pair costs two bytes, key 0x1A and length 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ItemAttrPair")]
public class ItemAttrPair : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _type;
  [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// Unsigned, so it cannot carry negative values; a val of 0 is skipped on write and comes back as
  /// 0, the same as a missing field.
  /// </summary>
  private uint _val;
  [ProtoMember(3, IsRequired = false, Name=@"val", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint val
  {
    get { return _val; }
    set { _val = value; }
  }
  private uint _rand_factor;
  [ProtoMember(4, IsRequired = false, Name=@"rand_factor", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rand_factor
  {
    get { return _rand_factor; }
    set { _rand_factor = value; }
  }
  private uint _quality;
  [ProtoMember(5, IsRequired = false, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
