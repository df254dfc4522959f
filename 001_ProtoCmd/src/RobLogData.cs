/*
 * Holds one log entry as a protobuf-net message: a uint time, a rob_playerid and rob_playername,
 * an item_baseid and item_num, and a money amount. Every field is optional and falls back to its
 * default when absent. Unknown fields are kept in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RobLogData")]
public class RobLogData : IExtensible
{
  private uint _time;
  [ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint time
  {
    get { return _time; }
    set { _time = value; }
  }
  private uint _rob_playerid;
  [ProtoMember(2, IsRequired = false, Name=@"rob_playerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rob_playerid
  {
    get { return _rob_playerid; }
    set { _rob_playerid = value; }
  }
  /// <summary>
  /// The string starts equal to its DefaultValue, so an absent rob_playername reads back as that
  /// value rather than null. It is sent as UTF-8 bytes in a length-delimited field with key 26.
  /// </summary>
  private string _rob_playername = "";
  [ProtoMember(3, IsRequired = false, Name=@"rob_playername", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string rob_playername
  {
    get { return _rob_playername; }
    set { _rob_playername = value; }
  }
  private uint _item_baseid;
  [ProtoMember(4, IsRequired = false, Name=@"item_baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_baseid
  {
    get { return _item_baseid; }
    set { _item_baseid = value; }
  }
  private uint _item_num;
  /// <summary>
  /// item_num and money are independent varints. A count of 0 is omitted, just like a missing
  /// field.
  /// </summary>
  [ProtoMember(5, IsRequired = false, Name=@"item_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_num
  {
    get { return _item_num; }
    set { _item_num = value; }
  }
  private uint _money;
  [ProtoMember(6, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint money
  {
    get { return _money; }
    set { _money = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
