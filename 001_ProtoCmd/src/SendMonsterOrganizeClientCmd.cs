/*
 * Protobuf-net message holding an id, six optional unsigned values split into inner and outer
 * groups, a repeated clear_cond list and a clear_num count, on tags 1 to 8. Every scalar defaults
 * to 0 and is skipped when it is 0, so a receiver cannot tell an explicit 0 from an absent field.
 * Fields whose tags are not declared here are kept through the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendMonsterOrganizeClientCmd")]
public class SendMonsterOrganizeClientCmd : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _inner_radius;
  [ProtoMember(2, IsRequired = false, Name=@"inner_radius", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint inner_radius
  {
    get { return _inner_radius; }
    set { _inner_radius = value; }
  }
  private uint _inner_att_interval;
  [ProtoMember(3, IsRequired = false, Name=@"inner_att_interval", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint inner_att_interval
  {
    get { return _inner_att_interval; }
    set { _inner_att_interval = value; }
  }
  private uint _inner_att_max;
  [ProtoMember(4, IsRequired = false, Name=@"inner_att_max", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint inner_att_max
  {
    get { return _inner_att_max; }
    set { _inner_att_max = value; }
  }
  private uint _outer_att_interval;
  [ProtoMember(5, IsRequired = false, Name=@"outer_att_interval", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint outer_att_interval
  {
    get { return _outer_att_interval; }
    set { _outer_att_interval = value; }
  }
  private uint _outer_att_max;
  [ProtoMember(6, IsRequired = false, Name=@"outer_att_max", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint outer_att_max
  {
    get { return _outer_att_max; }
    set { _outer_att_max = value; }
  }
  /// <summary>
  /// Repeated uint field 7 is written unpacked, with one tag per element. The list has no setter,
  /// so decoding appends to it, and an empty list writes nothing.
  /// </summary>
  private readonly List<uint> _clear_cond = new List<uint>();
  [ProtoMember(7, Name=@"clear_cond", DataFormat = DataFormat.TwosComplement)]
  public List<uint> clear_cond
  {
    get { return _clear_cond; }
  }
  private uint _clear_num;
  [ProtoMember(8, IsRequired = false, Name=@"clear_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint clear_num
  {
    get { return _clear_num; }
    set { _clear_num = value; }
  }
  /// <summary>
  /// Created lazily by Extensible.GetExtensionObject when createIfMissing is true; it holds fields
  /// whose tags this class does not declare.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
