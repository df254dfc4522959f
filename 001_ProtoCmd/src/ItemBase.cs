/*
 * Holds thisid, baseid, num and createid numbers with an optional ItemLocation, serialized by
 * protobuf-net under tags 1 to 5; it is the base_data part of ItemSerialize.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ItemBase")]
public class ItemBase : IExtensible
{
  private uint _thisid;
  [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  private uint _baseid;
  [ProtoMember(2, IsRequired = false, Name=@"baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint baseid
  {
    get { return _baseid; }
    set { _baseid = value; }
  }
  private uint _num;
  [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  /// <summary>
  /// The one 64-bit number here, still a plain varint, so a createid of 2^40 takes six bytes.
  /// </summary>
  private ulong _createid;
  [ProtoMember(4, IsRequired = false, Name=@"createid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ulong))]
  public ulong createid
  {
    get { return _createid; }
    set { _createid = value; }
  }
  /// <summary>
  /// A nested message that is null by default and then not written. A received item can have no
  /// pos, so readers must check for null.
  /// </summary>
  private ItemLocation _pos;
  [ProtoMember(5, IsRequired = false, Name=@"pos", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ItemLocation pos
  {
    get { return _pos; }
    set { _pos = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
