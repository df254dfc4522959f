/*
 * Describes one activity as a protobuf-net message: scalar fields 1–7 and 10–12, plus two repeated
 * nested messages (ActivityElement in field 8, DoubleRewardActivity in field 9). Each scalar whose
 * value equals its DefaultValue is skipped when writing, and an absent field leaves the
 * initializer value in place on reading. The times appear twice, as strings in fields 6 and 7 and
 * as unsigned integers in fields 10 and 11, and nothing here keeps the pairs consistent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ActivityData")]
public class ActivityData : IExtensible
{
  private uint _activity_id;
  [ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint activity_id
  {
    get { return _activity_id; }
    set { _activity_id = value; }
  }
  private bool _notify;
  [ProtoMember(2, IsRequired = false, Name=@"notify", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool notify
  {
    get { return _notify; }
    set { _notify = value; }
  }
  private uint _type;
  [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private string _title = "";
  [ProtoMember(4, IsRequired = false, Name=@"title", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string title
  {
    get { return _title; }
    set { _title = value; }
  }
  private string _desc = "";
  [ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private string _start_time = "";
  [ProtoMember(6, IsRequired = false, Name=@"start_time", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string start_time
  {
    get { return _start_time; }
    set { _start_time = value; }
  }
  private string _end_time = "";
  [ProtoMember(7, IsRequired = false, Name=@"end_time", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string end_time
  {
    get { return _end_time; }
    set { _end_time = value; }
  }
  /// <summary>
  /// The list is readonly and has no setter, so protobuf-net fills it by appending decoded elements
  /// to this instance. Deserializing into an object that already holds elements adds to them rather
  /// than replacing them.
  /// </summary>
  private readonly List<ActivityElement> _elements = new List<ActivityElement>();
  [ProtoMember(8, Name=@"elements", DataFormat = DataFormat.Default)]
  public List<ActivityElement> elements
  {
    get { return _elements; }
  }
  private readonly List<DoubleRewardActivity> _double_reward_fb = new List<DoubleRewardActivity>();
  [ProtoMember(9, Name=@"double_reward_fb", DataFormat = DataFormat.Default)]
  public List<DoubleRewardActivity> double_reward_fb
  {
    get { return _double_reward_fb; }
  }
  private uint _start_time_sec;
  [ProtoMember(10, IsRequired = false, Name=@"start_time_sec", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint start_time_sec
  {
    get { return _start_time_sec; }
    set { _start_time_sec = value; }
  }
  private uint _end_time_sec;
  [ProtoMember(11, IsRequired = false, Name=@"end_time_sec", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint end_time_sec
  {
    get { return _end_time_sec; }
    set { _end_time_sec = value; }
  }
  private uint _cur_value;
  [ProtoMember(12, IsRequired = false, Name=@"cur_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cur_value
  {
    get { return _cur_value; }
    set { _cur_value = value; }
  }
  /// <summary>
  /// Holds fields whose numbers this class does not declare, so a message from a newer schema can
  /// be read and written back without losing them. It stays null until a call asks for it with
  /// createIfMissing set.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
