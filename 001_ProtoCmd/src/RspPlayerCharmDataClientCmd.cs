/*
 * Combines a nested PlayerBaseData, four unsigned counters and two lists, AdditionAttr and
 * FlowerRecord, in one protobuf-net message under tags 1 to 7. The scalars and base_data are
 * optional and are skipped on the wire when they are 0 or null. The lists are created with the
 * object and filled in place during decoding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspPlayerCharmDataClientCmd")]
public class RspPlayerCharmDataClientCmd : IExtensible
{
  private PlayerBaseData _base_data;
  [ProtoMember(1, IsRequired = false, Name=@"base_data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public PlayerBaseData base_data
  {
    get { return _base_data; }
    set { _base_data = value; }
  }
  private uint _week_charm;
  /// <summary>
  /// Tag 2 holds week_charm and tag 3 holds charm, while the aroma pair runs the other way round
  /// (aroma on 4, week_aroma on 5). The tag, not the declaration order, decides which wire field
  /// fills which property.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"week_charm", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint week_charm
  {
    get { return _week_charm; }
    set { _week_charm = value; }
  }
  private uint _charm;
  [ProtoMember(3, IsRequired = false, Name=@"charm", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charm
  {
    get { return _charm; }
    set { _charm = value; }
  }
  private uint _aroma;
  [ProtoMember(4, IsRequired = false, Name=@"aroma", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint aroma
  {
    get { return _aroma; }
    set { _aroma = value; }
  }
  private uint _week_aroma;
  [ProtoMember(5, IsRequired = false, Name=@"week_aroma", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint week_aroma
  {
    get { return _week_aroma; }
    set { _week_aroma = value; }
  }
  /// <summary>
  /// Each AdditionAttr is written as its own tag-6 entry. With no entries the field is absent.
  /// </summary>
  private readonly List<AdditionAttr> _attr = new List<AdditionAttr>();
  [ProtoMember(6, Name=@"attr", DataFormat = DataFormat.Default)]
  public List<AdditionAttr> attr
  {
    get { return _attr; }
  }
  private readonly List<FlowerRecord> _record = new List<FlowerRecord>();
  [ProtoMember(7, Name=@"record", DataFormat = DataFormat.Default)]
  public List<FlowerRecord> record
  {
    get { return _record; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
