/*
 * A protobuf-net message carrying three unsigned varints (spread_id, comp_id and slot, under tags
 * 1 to 3) and a repeated list of unsigned skill ids under tag 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspLoadCardClientCmd")]
public class RspLoadCardClientCmd : IExtensible
{
  private uint _spread_id;
  /// <summary>
  /// Like comp_id and slot, this value is omitted when zero.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"spread_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint spread_id
  {
    get { return _spread_id; }
    set { _spread_id = value; }
  }
  private uint _comp_id;
  [ProtoMember(2, IsRequired = false, Name=@"comp_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint comp_id
  {
    get { return _comp_id; }
    set { _comp_id = value; }
  }
  private uint _slot;
  [ProtoMember(3, IsRequired = false, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint slot
  {
    get { return _slot; }
    set { _slot = value; }
  }
  private readonly List<uint> _skill_id = new List<uint>();
  /// <summary>
  /// This is not marked packed, so each id is written with its own tag. For example, [7, 9] encodes
  /// as 0x20 0x07 0x20 0x09. An empty list writes nothing.
  /// </summary>
  [ProtoMember(4, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
  public List<uint> skill_id
  {
    get { return _skill_id; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
