/*
 * Describes one business record as a protobuf-net message of eleven fields under tags 1 to 11:
 * playerid, player_name, role, level, fight and quality, then can_rob_times, reamin_rob_time,
 * remain_time and the is_insure and is_finish flags. Every field is optional and is omitted when
 * it equals its default, so a record with only playerid set writes just tag 1. The player name is
 * a string, which protobuf-net writes as UTF-8.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"BusinessData")]
public class BusinessData : IExtensible
{
  private uint _playerid;
  [ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint playerid
  {
    get { return _playerid; }
    set { _playerid = value; }
  }
  /// <summary>
  /// Initialised to empty to match DefaultValue(""). An empty name is omitted, and a record with no
  /// tag 2 reads back with an empty string rather than null.
  /// </summary>
  private string _player_name = "";
  [ProtoMember(2, IsRequired = false, Name=@"player_name", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string player_name
  {
    get { return _player_name; }
    set { _player_name = value; }
  }
  private uint _role;
  [ProtoMember(3, IsRequired = false, Name=@"role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint role
  {
    get { return _role; }
    set { _role = value; }
  }
  private uint _level;
  [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _fight;
  [ProtoMember(5, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fight
  {
    get { return _fight; }
    set { _fight = value; }
  }
  private uint _quality;
  [ProtoMember(6, IsRequired = false, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  private uint _can_rob_times;
  [ProtoMember(7, IsRequired = false, Name=@"can_rob_times", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint can_rob_times
  {
    get { return _can_rob_times; }
    set { _can_rob_times = value; }
  }
  /// <summary>
  /// reamin_rob_time and remain_time sit under separate tags, 8 and 9. Swapping their numbers would
  /// silently exchange the two values with any peer that keeps the current layout.
  /// </summary>
  private uint _reamin_rob_time;
  [ProtoMember(8, IsRequired = false, Name=@"reamin_rob_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint reamin_rob_time
  {
    get { return _reamin_rob_time; }
    set { _reamin_rob_time = value; }
  }
  private uint _remain_time;
  [ProtoMember(9, IsRequired = false, Name=@"remain_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint remain_time
  {
    get { return _remain_time; }
    set { _remain_time = value; }
  }
  private bool _is_insure;
  [ProtoMember(10, IsRequired = false, Name=@"is_insure", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_insure
  {
    get { return _is_insure; }
    set { _is_insure = value; }
  }
  /// <summary>
  /// A false is_finish is not written. Only true adds a tag-11 field: one byte of key plus one byte
  /// of value.
  /// </summary>
  private bool _is_finish;
  [ProtoMember(11, IsRequired = false, Name=@"is_finish", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_finish
  {
    get { return _is_finish; }
    set { _is_finish = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
