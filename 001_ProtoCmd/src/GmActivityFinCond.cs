/*
 * Carries one protobuf-net message of three uint values, two strings and two repeated lists. The
 * only behaviour is plain get/set storage. The serializer matches members by their ProtoMember tag
 * numbers 1 to 7, not by property names. Renaming a property therefore keeps the wire format,
 * while changing a tag breaks compatibility with peers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmActivityFinCond")]
public class GmActivityFinCond : IExtensible
{
  private uint _value;
  [ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint value
  {
    get { return _value; }
    set { _value = value; }
  }
  private uint _valuetype;
  [ProtoMember(2, IsRequired = false, Name=@"valuetype", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint valuetype
  {
    get { return _valuetype; }
    set { _valuetype = value; }
  }
  private string _desc = "";
  [ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  /// <summary>
  /// This list is readonly and never null, and protobuf-net fills it by adding decoded elements to
  /// the existing list. Without IsPacked, each element travels under its own tag 4 key, so three
  /// ids cost three keys.
  /// </summary>
  private readonly List<uint> _item = new List<uint>();
  [ProtoMember(4, Name=@"item", DataFormat = DataFormat.TwosComplement)]
  public List<uint> item
  {
    get { return _item; }
  }
  /// <summary>
  /// Each ActivityRewardData entry is written as a separate length-delimited nested message under
  /// tag 5.
  /// </summary>
  private readonly List<ActivityRewardData> _reward = new List<ActivityRewardData>();
  [ProtoMember(5, Name=@"reward", DataFormat = DataFormat.Default)]
  public List<ActivityRewardData> reward
  {
    get { return _reward; }
  }
  private string _desc2 = "";
  [ProtoMember(6, IsRequired = false, Name=@"desc2", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string desc2
  {
    get { return _desc2; }
    set { _desc2 = value; }
  }
  private uint _return_percent;
  [ProtoMember(7, IsRequired = false, Name=@"return_percent", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint return_percent
  {
    get { return _return_percent; }
    set { _return_percent = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
