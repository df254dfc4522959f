/*
 * Defines the protobuf-net message contracts for room, battle-field, transmit, PvP-invite and
 * rank-list commands. Each one is a plain property bag whose ProtoMember tag numbers fix its wire
 * layout. Larger messages nest smaller ones: RoomBase carries a list of RoomPlayer entries,
 * RspSyncRoomCmd carries one RoomBase, RspGetRoomListCmd carries many, and the rune and transmit
 * commands wrap lists of WarRune and OtherWorldTransmit. Required members are always written,
 * while optional members are skipped when they equal their DefaultValue, so a message whose
 * optional members all hold their defaults encodes to zero bytes. Every type keeps an extension
 * store so that unknown fields survive a read-then-write round trip.
 */
using scg = global::System.Collections.Generic;
namespace ProtoCmd {
  #region Serializable Code
  /// <summary>
  /// Asks for a forced leave. Because id is required, key 0x08 and its varint are written even for
  /// id 0, so the message is at least two bytes. The type member adds bytes only when it differs
  /// from RoomType_PPVE. The Serializable attribute separately allows .NET runtime serialization,
  /// independent of the protobuf encoding.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="ReqForceLeaveCmd")]
  public class ReqForceLeaveCmd : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Parameterless constructor; protobuf-net creates instances through it when reading, so field
    /// initialisers run before any decoded value is assigned.
    /// </summary>
    public ReqForceLeaveCmd() {}
    
    /// <summary>
    /// Backing store for tag 1. A uint in TwosComplement format is written as a plain varint, so 1
    /// takes one byte, 300 takes two (AC 02) and uint.MaxValue takes five.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Has no initialiser, so it holds RoomType's zero value until assigned. On writing, tag 2 is
    /// skipped whenever the value equals RoomType_PPVE. When tag 2 is absent, the reader assigns
    /// nothing to this field.
    /// </summary>
    private RoomType _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RoomType.RoomType_PPVE)]
    public RoomType type {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Holds fields with unrecognised tags that were captured while reading. protobuf-net writes
    /// them back out when the message is serialised again, so data from a newer schema passing
    /// through this type is not lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation. Passing the field by ref lets
		/// Extensible.GetExtensionObject create the store lazily, and only when createIfMissing is
		/// true, so the field stays null for messages that carried no unknown fields.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reports a ready state. Because ready is required, false is still sent as the two bytes 08 00
  /// rather than omitted, and true gives 08 01.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="ReqReadyCmd")]
  public class ReqReadyCmd : global::ProtoBuf.IExtensible {
    public ReqReadyCmd() {}
    
    private bool _ready;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ready {
      get { return _ready; }
      set { _ready = value; }
    }
    private RoomType _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RoomType.RoomType_PPVE)]
    public RoomType type {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Both members are optional. With type equal to RoomType_PPVE and param at 0 the encoding is
  /// empty. Setting only param to 5 gives 10 05, where the key is (2 &lt;&lt; 3) | 0 = 0x10.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="ReqStartRoomCmd")]
  public class ReqStartRoomCmd : global::ProtoBuf.IExtensible {
    public ReqStartRoomCmd() {}
    
    private RoomType _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RoomType.RoomType_PPVE)]
    public RoomType type {
      get { return _type; }
      set { _type = value; }
    }
    private uint _param;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint param {
      get { return _param; }
      set { _param = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has a single optional member, so a reply whose type equals RoomType_PPVE encodes to zero bytes
  /// and reads back the same as one where type was never set.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="RspStartRoomCmd")]
  public class RspStartRoomCmd : global::ProtoBuf.IExtensible {
    public RspStartRoomCmd() {}
    
    private RoomType _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RoomType.RoomType_PPVE)]
    public RoomType type {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same field layout as RspStartRoomCmd, so identical bytes decode as either type; which one a
  /// payload is must be known from outside the message itself.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="RspCancelRoomCmd")]
  public class RspCancelRoomCmd : global::ProtoBuf.IExtensible {
    public RspCancelRoomCmd() {}
    
    private RoomType _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RoomType.RoomType_PPVE)]
    public RoomType type {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One entry of RoomBase.players, with every member optional. A player whose members all hold
  /// their defaults is written inside RoomBase as just 42 00: the players key followed by a zero
  /// length.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="RoomPlayer")]
  public class RoomPlayer : global::ProtoBuf.IExtensible {
    public RoomPlayer() {}
    
    /// <summary>
    /// Omitted when 0, so seat 0 and a missing seat read back the same.
    /// </summary>
    private uint _seat;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint seat {
      get { return _seat; }
      set { _seat = value; }
    }
    /// <summary>
    /// Optional, unlike ReqReadyCmd.ready, so false writes nothing and only true puts 10 01 on the
    /// wire.
    /// </summary>
    private bool _ready;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool ready {
      get { return _ready; }
      set { _ready = value; }
    }
    /// <summary>
    /// Raw bytes written with a length prefix; the serializer applies no text encoding. A null
    /// value is skipped.
    /// </summary>
    private byte[] _name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Handled like name but under tag 4 (key 0x22). How the bytes are encoded is left to the code
    /// that fills them.
    /// </summary>
    private byte[] _guild_name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] guild_name {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    /// <summary>
    /// The members level, vip_level, fight and extra follow the same rule: each is a varint omitted
    /// at 0. For example, a level of 60 costs two bytes, key 0x28 followed by 0x3C.
    /// </summary>
    private uint _level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }
    private uint _vip_level;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vip_level {
      get { return _vip_level; }
      set { _vip_level = value; }
    }
    /// <summary>
    /// Tag 7, key 0x38. Larger values need more varint bytes: 100 fits in one, 15000 needs two and
    /// 20000 needs three.
    /// </summary>
    private uint _fight;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fight {
      get { return _fight; }
      set { _fight = value; }
    }
    /// <summary>
    /// Initialised to Role_Fighter to match its DefaultValue, so a new RoomPlayer omits tag 8 until
    /// role changes. A reader that finds no tag 8 keeps Role_Fighter from this initialiser.
    /// </summary>
    private RoleDefine _role = RoleDefine.Role_Fighter;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RoleDefine.Role_Fighter)]
    public RoleDefine role {
      get { return _role; }
      set { _role = value; }
    }
    /// <summary>
    /// A number under tag 9 (key 0x48) whose meaning is not fixed by this type; it is omitted at 0.
    /// </summary>
    private uint _extra;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="extra", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extra {
      get { return _extra; }
      set { _extra = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Full room state, nested by both the sync and list replies. The members id, name, owner and
  /// open are required and are written even at 0, while all later members are omitted at their
  /// defaults.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="RoomBase")]
  public class RoomBase : global::ProtoBuf.IExtensible {
    public RoomBase() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private byte[] _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] name {
      get { return _name; }
      set { _name = value; }
    }
    private uint _owner;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="owner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint owner {
      get { return _owner; }
      set { _owner = value; }
    }
    /// <summary>
    /// A uint rather than a bool. Because it is required, it is written even at 0; a value of 1
    /// encodes as 20 01.
    /// </summary>
    private uint _open;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint open {
      get { return _open; }
      set { _open = value; }
    }
    /// <summary>
    /// Omitted at 0, so a room with no fight requirement adds no bytes for tag 5.
    /// </summary>
    private uint _req_fight;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="req_fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint req_fight {
      get { return _req_fight; }
      set { _req_fight = value; }
    }
    /// <summary>
    /// A number, not a byte string. It is omitted at 0, so 0 and absent read back the same.
    /// </summary>
    private uint _req_passwd;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="req_passwd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint req_passwd {
      get { return _req_passwd; }
      set { _req_passwd = value; }
    }
    /// <summary>
    /// Readonly and get-only: callers add to the existing list, and protobuf-net appends decoded
    /// items to it. The member is not marked packed, so each role is written with its own key 0x38
    /// (two roles give two key-value pairs), and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoleDefine> _req_roles = new global::System.Collections.Generic.List<RoleDefine>();
    [global::ProtoBuf.ProtoMember(7, Name="req_roles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<RoleDefine> req_roles {
      get { return _req_roles; }
    }
    
    /// <summary>
    /// Each RoomPlayer is written as key 0x42, which is (8 &lt;&lt; 3) | 2, followed by its byte
    /// length and body. List order is kept on the wire, and duplicate entries are written as given.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoomPlayer> _players = new global::System.Collections.Generic.List<RoomPlayer>();
    [global::ProtoBuf.ProtoMember(8, Name="players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoomPlayer> players {
      get { return _players; }
    }
    
    private uint _extra;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="extra", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extra {
      get { return _extra; }
      set { _extra = value; }
    }
    /// <summary>
    /// Has no initialiser, so it starts at RoomSubType's zero value. Tag 10 is skipped only when
    /// the value equals RoomSubType_Normal.
    /// </summary>
    private RoomSubType _sub_type;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="sub_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RoomSubType.RoomSubType_Normal)]
    public RoomSubType sub_type {
      get { return _sub_type; }
      set { _sub_type = value; }
    }
    /// <summary>
    /// Tag 11 gives key 0x58. The value is omitted at 0, like extra.
    /// </summary>
    private uint _extra2;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="extra2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extra2 {
      get { return _extra2; }
      set { _extra2 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Sends one room's state; the RoomBase is nested under tag 1 as a length-delimited message,
  /// followed by the optional type.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="RspSyncRoomCmd")]
  public class RspSyncRoomCmd : global::ProtoBuf.IExtensible {
    public RspSyncRoomCmd() {}
    
    /// <summary>
    /// Null by default and skipped when null, so a reader sees null unless tag 1 was present. When
    /// it is present, the nested RoomBase brings its required fields with it.
    /// </summary>
    private RoomBase _room = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomBase room {
      get { return _room; }
      set { _room = value; }
    }
    private RoomType _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RoomType.RoomType_PPVE)]
    public RoomType type {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All three members are optional. With id and param1 at 0 and type equal to RoomType_PPVE, the
  /// request encodes to zero bytes.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="ReqGetRoomListCmd")]
  public class ReqGetRoomListCmd : global::ProtoBuf.IExtensible {
    public ReqGetRoomListCmd() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private RoomType _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RoomType.RoomType_PPVE)]
    public RoomType type {
      get { return _type; }
      set { _type = value; }
    }
    private uint _param1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint param1 {
      get { return _param1; }
      set { _param1 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="RspGetRoomListCmd")]
  public class RspGetRoomListCmd : global::ProtoBuf.IExtensible {
    public RspGetRoomListCmd() {}
    
    /// <summary>
    /// Each RoomBase is written under key 0x0A with its own length. Zero rooms writes nothing for
    /// tag 1, and reading appends to this existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoomBase> _rooms = new global::System.Collections.Generic.List<RoomBase>();
    [global::ProtoBuf.ProtoMember(1, Name="rooms", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoomBase> rooms {
      get { return _rooms; }
    }
    
    private RoomType _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RoomType.RoomType_PPVE)]
    public RoomType type {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Both members are required, so camp and score are written even at zero.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="SendBattleFieldScore")]
  public class SendBattleFieldScore : global::ProtoBuf.IExtensible {
    public SendBattleFieldScore() {}
    
    private CampType _camp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public CampType camp {
      get { return _camp; }
      set { _camp = value; }
    }
    /// <summary>
    /// A signed int in TwosComplement format rather than ZigZag. A score of 300 costs two bytes,
    /// but any negative score such as -1 is sign-extended to a ten-byte varint.
    /// </summary>
    private int _score;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score {
      get { return _score; }
      set { _score = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Both members are required: entry is written under tag 1 in PkEntry's default format, and camp
  /// as a varint under tag 2 (key 0x10).
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="SendFbCamp")]
  public class SendFbCamp : global::ProtoBuf.IExtensible {
    public SendFbCamp() {}
    
    private PkEntry _entry;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="entry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PkEntry entry {
      get { return _entry; }
      set { _entry = value; }
    }
    private CampType _camp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public CampType camp {
      get { return _camp; }
      set { _camp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All three members are required, so even an all-zero rune costs six bytes: 08 00 10 00 18 00.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="WarRune")]
  public class WarRune : global::ProtoBuf.IExtensible {
    public WarRune() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Coordinates are unsigned. A value at or above 2^28 takes five varint bytes, and a negative
    /// number cannot be stored.
    /// </summary>
    private uint _pos_x;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="pos_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pos_x {
      get { return _pos_x; }
      set { _pos_x = value; }
    }
    private uint _pos_y;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="pos_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pos_y {
      get { return _pos_y; }
      set { _pos_y = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="SendWarRuneCmd")]
  public class SendWarRuneCmd : global::ProtoBuf.IExtensible {
    public SendWarRuneCmd() {}
    
    /// <summary>
    /// A batch of runes under key 0x0A, each written with its own length prefix. An empty batch
    /// encodes to zero bytes, and reading appends to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WarRune> _data = new global::System.Collections.Generic.List<WarRune>();
    [global::ProtoBuf.ProtoMember(1, Name="data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WarRune> data {
      get { return _data; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Shares tags 1 to 3 and their formats with WarRune and adds a required level_id under tag 4
  /// (key 0x20). All four members are therefore written even at 0.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="OtherWorldTransmit")]
  public class OtherWorldTransmit : global::ProtoBuf.IExtensible {
    public OtherWorldTransmit() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _pos_x;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="pos_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pos_x {
      get { return _pos_x; }
      set { _pos_x = value; }
    }
    private uint _pos_y;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="pos_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pos_y {
      get { return _pos_y; }
      set { _pos_y = value; }
    }
    private uint _level_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level_id {
      get { return _level_id; }
      set { _level_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="SendOtherWorldTransmitCmd")]
  public class SendOtherWorldTransmitCmd : global::ProtoBuf.IExtensible {
    public SendOtherWorldTransmitCmd() {}
    
    /// <summary>
    /// A batch of transmits written like SendWarRuneCmd.data; each entry is length-prefixed under
    /// key 0x0A, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<OtherWorldTransmit> _transmits = new global::System.Collections.Generic.List<OtherWorldTransmit>();
    [global::ProtoBuf.ProtoMember(1, Name="transmits", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<OtherWorldTransmit> transmits {
      get { return _transmits; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="SendOtherWorldTransmitDestoryCmd")]
  public class SendOtherWorldTransmitDestoryCmd : global::ProtoBuf.IExtensible {
    public SendOtherWorldTransmitDestoryCmd() {}
    
    /// <summary>
    /// An unpacked repeated uint: ids 5 and 7 become 08 05 08 07, one key per value. Duplicates and
    /// order are kept as given.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _id = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> id {
      get { return _id; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A minimal player reference with both members optional. A PlayerData with charid 0 and a null
  /// name encodes to zero bytes, yet it still appears as a present nested message when its parent
  /// writes it.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="PlayerData")]
  public class PlayerData : global::ProtoBuf.IExtensible {
    public PlayerData() {}
    
    private uint _charid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="charid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint charid {
      get { return _charid; }
      set { _charid = value; }
    }
    private byte[] _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] name {
      get { return _name; }
      set { _name = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="ReqInvitePVPCmd")]
  public class ReqInvitePVPCmd : global::ProtoBuf.IExtensible {
    public ReqInvitePVPCmd() {}
    
    /// <summary>
    /// Null by default and omitted when null. A default PlayerData here still writes 0A 00, so a
    /// reader can tell an empty inviter from a missing one by checking for null.
    /// </summary>
    private PlayerData _inviter = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="inviter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerData inviter {
      get { return _inviter; }
      set { _inviter = value; }
    }
    private PlayerData _invitee = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="invitee", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerData invitee {
      get { return _invitee; }
      set { _invitee = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Repeats both PlayerData references in the same tags as ReqInvitePVPCmd and adds win under tag
  /// 3.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="RspInvitePVPCmd")]
  public class RspInvitePVPCmd : global::ProtoBuf.IExtensible {
    public RspInvitePVPCmd() {}
    
    private PlayerData _inviter = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="inviter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerData inviter {
      get { return _inviter; }
      set { _inviter = value; }
    }
    private PlayerData _invitee = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="invitee", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerData invitee {
      get { return _invitee; }
      set { _invitee = value; }
    }
    /// <summary>
    /// Omitted at 0, so a win of 0 and a missing win read back the same; a win of 1 adds 18 01.
    /// </summary>
    private uint _win;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint win {
      get { return _win; }
      set { _win = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Both bounds are optional uints. A request with begin 0 and end 19 encodes as just 10 13,
  /// because begin is skipped at 0.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="GetBattleScoreRankListClientCmd")]
  public class GetBattleScoreRankListClientCmd : global::ProtoBuf.IExtensible {
    public GetBattleScoreRankListClientCmd() {}
    
    private uint _begin;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint begin {
      get { return _begin; }
      set { _begin = value; }
    }
    private uint _end;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint end {
      get { return _end; }
      set { _end = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same layout as GetBattleScoreRankListClientCmd, so equal bounds give identical bytes; the two
  /// types differ only in name.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="GetPvpScoreRankListClientCmd")]
  public class GetPvpScoreRankListClientCmd : global::ProtoBuf.IExtensible {
    public GetPvpScoreRankListClientCmd() {}
    
    private uint _begin;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint begin {
      get { return _begin; }
      set { _begin = value; }
    }
    private uint _end;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint end {
      get { return _end; }
      set { _end = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same begin and end layout as the other rank-list requests, so the default request with both
  /// bounds at 0 encodes to zero bytes.
  /// </summary>
  [global::System.Serializable]
  
  [global::ProtoBuf.ProtoContract(Name="GetLocalEndLessTowerRankListClientCmd")]
  public class GetLocalEndLessTowerRankListClientCmd : global::ProtoBuf.IExtensible {
    public GetLocalEndLessTowerRankListClientCmd() {}
    
    private uint _begin;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint begin {
      get { return _begin; }
      set { _begin = value; }
    }
    private uint _end;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint end {
      get { return _end; }
      set { _end = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
  
}
