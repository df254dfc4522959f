/*
 * Gathers seventeen members into a single protobuf-net message: uint identifiers and counters, an
 * online flag, two time values, and byte-array name, account and guild. All of them are plain
 * get/set storage with no cross-checks. Each is optional: zero, false and null are defaults that
 * are not written and come back unchanged when the tag is missing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmPlayerBaseData")]
public class GmPlayerBaseData : IExtensible
{
  private uint _charid;
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  /// <summary>
  /// name, account and guild are raw byte arrays, and whatever character encoding they hold is
  /// chosen by the code that fills them.
  /// </summary>
  private byte[] _name;
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private byte[] _account;
  [ProtoMember(3, IsRequired = false, Name=@"account", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] account
  {
    get { return _account; }
    set { _account = value; }
  }
  private uint _career;
  [ProtoMember(4, IsRequired = false, Name=@"career", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint career
  {
    get { return _career; }
    set { _career = value; }
  }
  /// <summary>
  /// online is a bool varint; only true is written, since false is the default.
  /// </summary>
  private bool _online;
  [ProtoMember(5, IsRequired = false, Name=@"online", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool online
  {
    get { return _online; }
    set { _online = value; }
  }
  private uint _lasttime;
  [ProtoMember(6, IsRequired = false, Name=@"lasttime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint lasttime
  {
    get { return _lasttime; }
    set { _lasttime = value; }
  }
  private uint _lev;
  [ProtoMember(7, IsRequired = false, Name=@"lev", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint lev
  {
    get { return _lev; }
    set { _lev = value; }
  }
  private uint _vip;
  [ProtoMember(8, IsRequired = false, Name=@"vip", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint vip
  {
    get { return _vip; }
    set { _vip = value; }
  }
  private uint _exp;
  [ProtoMember(9, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  /// <summary>
  /// Counters here are 32-bit uint. Values near the top, such as 4000000000, still encode fine but
  /// take five varint bytes.
  /// </summary>
  private uint _money;
  [ProtoMember(10, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint money
  {
    get { return _money; }
    set { _money = value; }
  }
  private uint _diamond;
  [ProtoMember(11, IsRequired = false, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }
  private uint _fight;
  [ProtoMember(12, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fight
  {
    get { return _fight; }
    set { _fight = value; }
  }
  private uint _physical;
  [ProtoMember(13, IsRequired = false, Name=@"physical", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint physical
  {
    get { return _physical; }
    set { _physical = value; }
  }
  private uint _createtime;
  [ProtoMember(14, IsRequired = false, Name=@"createtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint createtime
  {
    get { return _createtime; }
    set { _createtime = value; }
  }
  private byte[] _guild;
  [ProtoMember(15, IsRequired = false, Name=@"guild", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] guild
  {
    get { return _guild; }
    set { _guild = value; }
  }
  /// <summary>
  /// Tags 16 and 17 are the first here above 15, so their keys need two bytes: (16 &lt;&lt; 3) | 0
  /// = 128, which spills past one varint byte.
  /// </summary>
  private uint _reputation;
  [ProtoMember(16, IsRequired = false, Name=@"reputation", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint reputation
  {
    get { return _reputation; }
    set { _reputation = value; }
  }
  private uint _history_recharge;
  [ProtoMember(17, IsRequired = false, Name=@"history_recharge", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint history_recharge
  {
    get { return _history_recharge; }
    set { _history_recharge = value; }
  }
  /// <summary>
  /// Keeps any unknown tags from a received message, for example an eighteenth field sent by a
  /// peer, so re-serializing the object does not drop them.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
