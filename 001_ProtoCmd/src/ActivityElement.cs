/*
 * Describes one activity element as a protobuf-net message: eleven scalar fields plus a repeated
 * ActivityRewardData list under field 10. It carries an activity_id like ActivityData field 1 and
 * an element_id like ActivityElementStatus field 1, but no code here links them. Scalars equal to
 * their defaults (0, false, empty string) are not written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ActivityElement")]
public class ActivityElement : IExtensible
{
  private uint _activity_id;
  [ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint activity_id
  {
    get { return _activity_id; }
    set { _activity_id = value; }
  }
  private uint _element_id;
  [ProtoMember(2, IsRequired = false, Name=@"element_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint element_id
  {
    get { return _element_id; }
    set { _element_id = value; }
  }
  private uint _type;
  [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// cur_value and target_value are independent unsigned varints, and nothing here checks that one
  /// stays below the other. A 0 in either is dropped from the wire, so a reader sees 0 whether the
  /// sender wrote 0 or nothing.
  /// </summary>
  private uint _cur_value;
  [ProtoMember(4, IsRequired = false, Name=@"cur_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cur_value
  {
    get { return _cur_value; }
    set { _cur_value = value; }
  }
  private uint _target_value;
  [ProtoMember(5, IsRequired = false, Name=@"target_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint target_value
  {
    get { return _target_value; }
    set { _target_value = value; }
  }
  private string _desc = "";
  [ProtoMember(6, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private uint _status;
  [ProtoMember(7, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint status
  {
    get { return _status; }
    set { _status = value; }
  }
  /// <summary>
  /// count_down and is_count_down travel separately and both are omitted at 0 or false. A message
  /// that sets only count_down arrives with is_count_down false.
  /// </summary>
  private uint _count_down;
  [ProtoMember(8, IsRequired = false, Name=@"count_down", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count_down
  {
    get { return _count_down; }
    set { _count_down = value; }
  }
  private bool _is_count_down;
  [ProtoMember(9, IsRequired = false, Name=@"is_count_down", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_count_down
  {
    get { return _is_count_down; }
    set { _is_count_down = value; }
  }
  /// <summary>
  /// Repeated field 10 is appended to on decode, like the other getter-only lists, and an empty
  /// list writes nothing.
  /// </summary>
  private readonly List<ActivityRewardData> _reward = new List<ActivityRewardData>();
  [ProtoMember(10, Name=@"reward", DataFormat = DataFormat.Default)]
  public List<ActivityRewardData> reward
  {
    get { return _reward; }
  }
  /// <summary>
  /// return_percent is a uint, so it cannot represent a negative value. For example, 150 takes a
  /// two-byte varint because it exceeds 127.
  /// </summary>
  private uint _return_percent;
  [ProtoMember(11, IsRequired = false, Name=@"return_percent", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint return_percent
  {
    get { return _return_percent; }
    set { _return_percent = value; }
  }
  private uint _lowest_value;
  [ProtoMember(12, IsRequired = false, Name=@"lowest_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint lowest_value
  {
    get { return _lowest_value; }
    set { _lowest_value = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
