/*
 * Defines protobuf-net message contracts for guild requests, replies and records. Each class maps
 * its public properties to numbered protobuf fields, and a protobuf-net serializer reads and
 * writes them by those numbers. Integers are written as plain varints, byte arrays as
 * length-delimited fields, and the single bool as a varint of 0 or 1. Every member's DefaultValue
 * equals its type default, so zero, false and null are left off the wire and read back as those
 * same defaults. Each class also keeps a lazily created extension object that holds unrecognised
 * fields, so decoding and re-encoding a message keeps them.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoCmd
{
/// <summary>
/// Carries one byte-array name in field 1. The bytes are written exactly as stored, and this class
/// applies no text encoding of its own.
/// </summary>
[Serializable, ProtoContract(Name=@"ReqChangeNameCmd")]
public class ReqChangeNameCmd : IExtensible
{
  private byte[] _name;
  /// <summary>
  /// Members are identified on the wire by field number, not by the Name string. Renumbering a
  /// member therefore breaks decoding with any peer that still uses the old number. A null name is
  /// not written, and a message decoded without field 1 leaves name null, so readers must check for
  /// null first.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    // The setter stores the caller's array reference rather than a copy, so changing that array
    // later changes what this message will serialize.
    set { _name = value; }
  }
  /// <summary>
  /// Holds fields that arrive with numbers this class does not declare. It stays null until
  /// protobuf-net requests it with createIfMissing set to true.
  /// </summary>
  private IExtension extensionObject;
  /// <summary>
  /// Explicit interface implementation called by protobuf-net. Extensible.GetExtensionObject
  /// creates the store on demand through the ref parameter, and returns null while the store is
  /// absent and createIfMissing is false.
  /// </summary>
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Request with a single unsigned target in field 1. A target of 0 equals the default and is not
/// written, so a receiver cannot tell an explicit 0 from a missing field.
/// </summary>
[Serializable, ProtoContract(Name=@"ReqStrongHoldSetTargetCmd")]
public class ReqStrongHoldSetTargetCmd : IExtensible
{
  private uint _target;
  /// <summary>
  /// With TwosComplement a uint is a plain varint. For example, target 300 encodes as key 0x08 ((1
  /// &lt;&lt; 3) | 0) followed by 0xAC 0x02, three bytes in all.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"target", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint target
  {
    get { return _target; }
    set { _target = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Declares no fields, so an instance without extension data serializes to zero bytes. An empty
/// payload carries no type information of its own.
/// </summary>
[Serializable, ProtoContract(Name=@"RspStrongHoldSetTargetCmd")]
public class RspStrongHoldSetTargetCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Also field-less, so it encodes to an empty payload. Any unknown fields it receives are still
/// kept in its extension object.
/// </summary>
[Serializable, ProtoContract(Name=@"ReqGetGuildWarScoreCmd")]
public class ReqGetGuildWarScoreCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply holding one unsigned score in field 1. A score of 0 is omitted on the wire and reads back
/// as 0.
/// </summary>
[Serializable, ProtoContract(Name=@"RspGetGuildWarScoreCmd")]
public class RspGetGuildWarScoreCmd : IExtensible
{
  private uint _score;
  [ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint score
  {
    get { return _score; }
    set { _score = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Guild summary record with fields numbered 1 to 12: eight unsigned varint fields and four
/// byte-array fields.
/// </summary>
[Serializable, ProtoContract(Name=@"GuildBaseData")]
public class GuildBaseData : IExtensible
{
  /// <summary>
  /// All backing fields start at their type defaults, which match the DefaultValue attributes. A
  /// freshly constructed instance therefore serializes to an empty payload.
  /// </summary>
  private uint _id;
  private byte[] _name;
  private uint _create_time;
  private uint _level;
  private uint _money;
  private uint _exp;
  private uint _ranking;
  private uint _member_num;
  /// <summary>
  /// member_num and member_limit are stored and sent independently. Nothing in this class relates
  /// one to the other.
  /// </summary>
  private uint _member_limit;
  private byte[] _leader_name;
  private byte[] _announce;
  private byte[] _ares_name;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    // The getter returns the stored array itself, so a caller that modifies the returned bytes
    // also modifies the message.
    get { return _name; }
    set { _name = value; }
  }
  [ProtoMember(3, IsRequired = false, Name=@"create_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint create_time
  {
    get { return _create_time; }
    set { _create_time = value; }
  }
  [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  [ProtoMember(5, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint money
  {
    get { return _money; }
    set { _money = value; }
  }
  [ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  [ProtoMember(7, IsRequired = false, Name=@"ranking", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint ranking
  {
    get { return _ranking; }
    set { _ranking = value; }
  }
  [ProtoMember(8, IsRequired = false, Name=@"member_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint member_num
  {
    get { return _member_num; }
    set { _member_num = value; }
  }
  [ProtoMember(9, IsRequired = false, Name=@"member_limit", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint member_limit
  {
    get { return _member_limit; }
    set { _member_limit = value; }
  }
  [ProtoMember(10, IsRequired = false, Name=@"leader_name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] leader_name
  {
    get { return _leader_name; }
    set { _leader_name = value; }
  }
  [ProtoMember(11, IsRequired = false, Name=@"announce", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] announce
  {
    get { return _announce; }
    set { _announce = value; }
  }
  /// <summary>
  /// Field 12 is length-delimited, so its key byte is (12 &lt;&lt; 3) | 2 = 0x62, followed by the
  /// byte count and then the raw bytes.
  /// </summary>
  [ProtoMember(12, IsRequired = false, Name=@"ares_name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] ares_name
  {
    get { return _ares_name; }
    set { _ares_name = value; }
  }
  /// <summary>
  /// The extension object belongs to this instance alone. Copying property values into another
  /// instance does not carry unknown fields across.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Per-member record with one byte-array name in field 2 and seven unsigned varint fields. Any of
/// them left at 0 is not written and decodes as 0.
/// </summary>
[Serializable, ProtoContract(Name=@"MemberData")]
public class MemberData : IExtensible
{
  private uint _id;
  private byte[] _name;
  private uint _level;
  private uint _role;
  private uint _fight;
  /// <summary>
  /// Stored as a 32-bit unsigned value. This class applies no unit or epoch to it.
  /// </summary>
  private uint _last_offline_time;
  private uint _online;
  private uint _position;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  [ProtoMember(4, IsRequired = false, Name=@"role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint role
  {
    get { return _role; }
    set { _role = value; }
  }
  [ProtoMember(5, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fight
  {
    get { return _fight; }
    set { _fight = value; }
  }
  [ProtoMember(6, IsRequired = false, Name=@"last_offline_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint last_offline_time
  {
    get { return _last_offline_time; }
    set { _last_offline_time = value; }
  }
  /// <summary>
  /// online is an unsigned integer, not a bool, so it can carry values other than 0 and 1. This
  /// class gives those values no meaning.
  /// </summary>
  [ProtoMember(7, IsRequired = false, Name=@"online", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint online
  {
    get { return _online; }
    set { _online = value; }
  }
  [ProtoMember(8, IsRequired = false, Name=@"position", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint position
  {
    get { return _position; }
    set { _position = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Guild listing record with ten fields. Its numbering differs from GuildBaseData: name is field 7
/// here but field 2 there, and leader_name is 8 here but 10 there. Bytes written from one type must
/// not be decoded as the other.
/// </summary>
[Serializable, ProtoContract(Name=@"GuildQueryData")]
public class GuildQueryData : IExtensible
{
  private uint _id;
  private uint _level;
  private uint _ranking;
  private uint _member_num;
  private uint _member_limit;
  private uint _leader_id;
  private byte[] _name;
  private byte[] _leader_name;
  private bool _is_apply;
  private uint _create_time;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  [ProtoMember(3, IsRequired = false, Name=@"ranking", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint ranking
  {
    get { return _ranking; }
    set { _ranking = value; }
  }
  [ProtoMember(4, IsRequired = false, Name=@"member_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint member_num
  {
    get { return _member_num; }
    set { _member_num = value; }
  }
  [ProtoMember(5, IsRequired = false, Name=@"member_limit", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint member_limit
  {
    get { return _member_limit; }
    set { _member_limit = value; }
  }
  [ProtoMember(6, IsRequired = false, Name=@"leader_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint leader_id
  {
    get { return _leader_id; }
    set { _leader_id = value; }
  }
  [ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  [ProtoMember(8, IsRequired = false, Name=@"leader_name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] leader_name
  {
    get { return _leader_name; }
    set { _leader_name = value; }
  }
  /// <summary>
  /// is_apply is the only bool in these contracts. false equals its default and is omitted, while
  /// true is written as key 0x48 ((9 &lt;&lt; 3) | 0) followed by 0x01.
  /// </summary>
  [ProtoMember(9, IsRequired = false, Name=@"is_apply", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_apply
  {
    get { return _is_apply; }
    set { _is_apply = value; }
  }
  /// <summary>
  /// Field 10 as a varint takes key byte (10 &lt;&lt; 3) | 0 = 0x50, then the value's varint bytes.
  /// </summary>
  [ProtoMember(10, IsRequired = false, Name=@"create_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint create_time
  {
    get { return _create_time; }
    set { _create_time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Applicant record that mixes unsigned fields with two signed ones, lev and role.
/// </summary>
[Serializable, ProtoContract(Name=@"GuildPlayerApplyData")]
public class GuildPlayerApplyData : IExtensible
{
  private uint _id;
  private int _lev;
  private int _role;
  private uint _fight_strength;
  private byte[] _name;
  private uint _last_offline_time;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// lev is a signed int written with TwosComplement rather than ZigZag. A negative value such as
  /// -1 is sign-extended to 64 bits and takes ten varint bytes, whereas 5 takes one.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"lev", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int lev
  {
    get { return _lev; }
    set { _lev = value; }
  }
  /// <summary>
  /// role is an int here but a uint in MemberData. Both use the varint wire type, so a non-negative
  /// value encodes to the same bytes in either.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int role
  {
    get { return _role; }
    set { _role = value; }
  }
  [ProtoMember(4, IsRequired = false, Name=@"fight_strength", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fight_strength
  {
    get { return _fight_strength; }
    set { _fight_strength = value; }
  }
  [ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  [ProtoMember(6, IsRequired = false, Name=@"last_offline_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint last_offline_time
  {
    get { return _last_offline_time; }
    set { _last_offline_time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Event entry made of an unsigned event code and time, two byte-array fields (opetor and acptor),
/// and three signed int slots, data1 to data3. This class stores all of them without interpreting
/// them.
/// </summary>
[Serializable, ProtoContract(Name=@"GuildEventData")]
public class GuildEventData : IExtensible
{
  private uint _event;
  private uint _time;
  private byte[] _opetor;
  private byte[] _acptor;
  private int _data1;
  private int _data2;
  private int _data3;
  [ProtoMember(1, IsRequired = false, Name=@"event", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint @event
  {
    get { return _event; }
    set { _event = value; }
  }
  [ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint time
  {
    get { return _time; }
    set { _time = value; }
  }
  /// <summary>
  /// opetor and acptor are raw bytes in fields 3 and 4. Either may be null, in which case it is not
  /// written.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"opetor", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] opetor
  {
    get { return _opetor; }
    set { _opetor = value; }
  }
  [ProtoMember(4, IsRequired = false, Name=@"acptor", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] acptor
  {
    get { return _acptor; }
    set { _acptor = value; }
  }
  /// <summary>
  /// data1 to data3 are signed and TwosComplement-encoded, so each negative value costs ten bytes
  /// on the wire and each 0 costs none.
  /// </summary>
  [ProtoMember(5, IsRequired = false, Name=@"data1", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int data1
  {
    get { return _data1; }
    set { _data1 = value; }
  }
  [ProtoMember(6, IsRequired = false, Name=@"data2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int data2
  {
    get { return _data2; }
    set { _data2 = value; }
  }
  [ProtoMember(7, IsRequired = false, Name=@"data3", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int data3
  {
    get { return _data3; }
    set { _data3 = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Eight unsigned varint fields, stored exactly as sent. This class checks no relation among count,
/// tcount, cost and tcb.
/// </summary>
[Serializable, ProtoContract(Name=@"GuildBlessBaseData")]
public class GuildBlessBaseData : IExtensible
{
  private uint _count;
  private uint _tcount;
  private uint _cost;
  private uint _tcb;
  private uint _type;
  private uint _val;
  private uint _item_id;
  private uint _item_num;
  [ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count
  {
    get { return _count; }
    set { _count = value; }
  }
  [ProtoMember(2, IsRequired = false, Name=@"tcount", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint tcount
  {
    get { return _tcount; }
    set { _tcount = value; }
  }
  [ProtoMember(3, IsRequired = false, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cost
  {
    get { return _cost; }
    set { _cost = value; }
  }
  [ProtoMember(4, IsRequired = false, Name=@"tcb", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint tcb
  {
    get { return _tcb; }
    set { _tcb = value; }
  }
  [ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  [ProtoMember(6, IsRequired = false, Name=@"val", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint val
  {
    get { return _val; }
    set { _val = value; }
  }
  /// <summary>
  /// item_id and item_num travel as separate fields. Because 0 is omitted, a receiver sees no
  /// difference between an absent item and item id 0.
  /// </summary>
  [ProtoMember(7, IsRequired = false, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_id
  {
    get { return _item_id; }
    set { _item_id = value; }
  }
  [ProtoMember(8, IsRequired = false, Name=@"item_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_num
  {
    get { return _item_num; }
    set { _item_num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Ranking entry with ten fields. Overlapping names do not share numbers across types: leader_name
/// is 6 here but 10 in GuildBaseData, and level is 2 here but 4 there. Each type must be decoded
/// only from bytes written for it.
/// </summary>
[Serializable, ProtoContract(Name=@"GuildLevelRankData")]
public class GuildLevelRankData : IExtensible
{
  private uint _id;
  private uint _level;
  private uint _num;
  private uint _max_num;
  private byte[] _name;
  private byte[] _leader_name;
  private uint _war_score;
  private uint _leader_vip;
  private uint _guild_exp;
  private uint _guild_money;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  [ProtoMember(4, IsRequired = false, Name=@"max_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint max_num
  {
    get { return _max_num; }
    set { _max_num = value; }
  }
  [ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  [ProtoMember(6, IsRequired = false, Name=@"leader_name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] leader_name
  {
    get { return _leader_name; }
    set { _leader_name = value; }
  }
  /// <summary>
  /// Encoded as a varint like the other uints here. For example, 127 fits in one byte, while 128
  /// needs two: 0x80 0x01.
  /// </summary>
  [ProtoMember(7, IsRequired = false, Name=@"war_score", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint war_score
  {
    get { return _war_score; }
    set { _war_score = value; }
  }
  [ProtoMember(8, IsRequired = false, Name=@"leader_vip", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint leader_vip
  {
    get { return _leader_vip; }
    set { _leader_vip = value; }
  }
  [ProtoMember(9, IsRequired = false, Name=@"guild_exp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint guild_exp
  {
    get { return _guild_exp; }
    set { _guild_exp = value; }
  }
  [ProtoMember(10, IsRequired = false, Name=@"guild_money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint guild_money
  {
    get { return _guild_money; }
    set { _guild_money = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Two-field ranking row. If bless is 0 and name is null, the row encodes to zero bytes.
/// </summary>
[Serializable, ProtoContract(Name=@"GuildBlessRankData")]
public class GuildBlessRankData : IExtensible
{
  private uint _bless;
  private byte[] _name;
  [ProtoMember(1, IsRequired = false, Name=@"bless", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint bless
  {
    get { return _bless; }
    set { _bless = value; }
  }
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Pairs two unsigned ids in fields 1 and 2. Both are omitted at 0, so an instance with neither set
/// encodes to nothing and decodes back with both at 0.
/// </summary>
[Serializable, ProtoContract(Name=@"TreasureData")]
public class TreasureData : IExtensible
{
  private uint _thisid;
  private uint _baseid;
  [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  [ProtoMember(2, IsRequired = false, Name=@"baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint baseid
  {
    get { return _baseid; }
    set { _baseid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
