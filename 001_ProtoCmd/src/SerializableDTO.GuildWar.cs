/*
 * Defines protobuf-net message contracts for guild war matching, strongholds, guild war rankings,
 * guild groups and guild joining. Each class is a plain mutable holder that the serializer fills
 * on read and walks on write. Types nest: player entries sit inside guild entries, guild entries
 * inside the member sync reply, holds inside the stronghold list reply, and guild members inside
 * groups inside the group data reply. Numeric fields marked FixedSize take a fixed four data
 * bytes, optional fields equal to their DefaultValue are left off the wire, and repeated fields
 * are get-only lists. Every class keeps an extension buffer, so fields it does not declare survive
 * a decode and re-encode.
 */
namespace ProtoCmd {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildWarPlayerMember")]
    public partial class GuildWarPlayerMember : global::ProtoBuf.IExtensible {
        private uint _charid;
        /// <summary>
        /// Raw bytes rather than a string, so the serializer does no text decoding and callers
        /// choose the encoding. Null means the field was absent, and a null value is not written.
        /// </summary>
        private byte[] _name;
        private uint _online;
        private uint _score;
        private uint _ready;
        /// <summary>
        /// Holds wire fields that this contract does not declare. It stays null until protobuf-net
        /// asks for the buffer with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Leaves every field at its zero value, which matches each DefaultValue below, so a fresh
        /// instance encodes to zero bytes.
        /// </summary>
        public GuildWarPlayerMember() {}
        
        /// <summary>
        /// Field 1 as fixed32: tag byte 0x0D ((1 &lt;&lt; 3) | 5) followed by the value as four
        /// little-endian bytes. For example, charid 5 encodes as 0D 05 00 00 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint charid {
            get { return _charid; }
            set { _charid = value; }
        }
        /// <summary>
        /// Length-delimited field 2: tag 0x12, a varint length, then the bytes. An empty but
        /// non-null array is not equal to the null default, so it is still written as 12 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] name {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Written only when non-zero. Decoding a message without field 3 leaves the value at 0,
        /// which cannot be told apart from an explicit 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"online", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint online {
            get { return _online; }
            set { _online = value; }
        }
        /// <summary>
        /// Fixed32 keeps the width at four data bytes for any score. For example, 300000 still
        /// takes four data bytes, where a varint would need three.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint score {
            get { return _score; }
            set { _score = value; }
        }
        /// <summary>
        /// The tag for field 5 fits in one byte: (5 &lt;&lt; 3) | 5 = 45, or 0x2D.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ready {
            get { return _ready; }
            set { _ready = value; }
        }
        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls to store and replay unknown
        /// fields. Extensible.GetExtensionObject creates the buffer in extensionObject only when
        /// createIfMissing is true; otherwise it returns what is there, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildWarGuildMember")]
    public partial class GuildWarGuildMember : global::ProtoBuf.IExtensible {
        private uint _guildid;
        private byte[] _name;
        private uint _score;
        /// <summary>
        /// Created once and never replaced, so members is never null. Decoding adds to this list,
        /// so decoding into an instance that already has entries keeps the old entries ahead of the
        /// new ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildWarPlayerMember> _members = new global::System.Collections.Generic.List<GuildWarPlayerMember>();
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// A fresh instance encodes to zero bytes: the scalars are at their defaults, name is null
        /// and the list is empty.
        /// </summary>
        public GuildWarGuildMember() {}
        
        /// <summary>
        /// Same fixed32 layout as the player fields: tag 0x0D, then four bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint guildid {
            get { return _guildid; }
            set { _guildid = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] name {
            get { return _name; }
            set { _name = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint score {
            get { return _score; }
            set { _score = value; }
        }
        /// <summary>
        /// Repeated embedded messages. Each player is written as its own length-prefixed field-4
        /// record with tag 0x22 ((4 &lt;&lt; 3) | 2), in list order. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildWarPlayerMember> members {
            get { return _members; }
        }
        
        /// <summary>
        /// Each class has its own extensionObject, so unknown fields captured in a nested player
        /// entry stay in that entry and are not merged into this guild's buffer.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspSyncMemberToClientCmd")]
    public partial class RspSyncMemberToClientCmd : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Both references start null. A side left out by the sender stays null after decoding, so
        /// readers must check it before walking its members.
        /// </summary>
        private GuildWarGuildMember _inviter;
        private GuildWarGuildMember _invitee;
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspSyncMemberToClientCmd() {}
        
        /// <summary>
        /// With a null DefaultValue, only a present object is written, as a length-prefixed nested
        /// message under tag 0x0A.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(GuildWarGuildMember))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inviter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GuildWarGuildMember inviter {
            get { return _inviter; }
            set { _inviter = value; }
        }
        /// <summary>
        /// Same handling as inviter, under tag 0x12.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(GuildWarGuildMember))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"invitee", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GuildWarGuildMember invitee {
            get { return _invitee; }
            set { _invitee = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspNotifyMatchFailCmd")]
    public partial class RspNotifyMatchFailCmd : global::ProtoBuf.IExtensible {
        private uint _score;
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspNotifyMatchFailCmd() {}
        
        /// <summary>
        /// Fixed32 field 1, written only when non-zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score {
            get { return _score; }
            set { _score = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspGuildWarResultCmd")]
    public partial class RspGuildWarResultCmd : global::ProtoBuf.IExtensible {
        private bool _succ;
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspGuildWarResultCmd() {}
        
        /// <summary>
        /// Encoded as a varint: true becomes 08 01, while false equals the default and is left out.
        /// A false result is therefore an empty message, and decoding an empty message gives false.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"succ", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool succ {
            get { return _succ; }
            set { _succ = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceHold")]
    public partial class ResourceHold : global::ProtoBuf.IExtensible {
        private uint _id;
        private ResourceStatus _status;
        private uint _key;
        private uint _guild_id;
        private byte[] _name;
        private uint _fight;
        private uint _sum_fight;
        private uint _attack_time;
        private uint _giveup_time;
        private uint _support_time;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ResourceHold() {}
        
        /// <summary>
        /// Like the other fixed32 fields here, id is skipped when it is 0 and costs five bytes
        /// otherwise.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Left off the wire whenever the value equals ResourceStatus_Normal. A reader that sees no
        /// field 2 therefore keeps whatever _status already held.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(ResourceStatus.ResourceStatus_Normal)]
        public ResourceStatus status {
            get { return _status; }
            set { _status = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint key {
            get { return _key; }
            set { _key = value; }
        }
        /// <summary>
        /// Peers match on field numbers, not property names. Changing 4 here, or reusing it for
        /// another type, breaks decoding against the other side.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint guild_id {
            get { return _guild_id; }
            set { _guild_id = value; }
        }
        /// <summary>
        /// Optional bytes, like the names in the roster types: null when absent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] name {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// fight and sum_fight are unsigned here, so neither can carry a negative value.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint fight {
            get { return _fight; }
            set { _fight = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sum_fight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint sum_fight {
            get { return _sum_fight; }
            set { _sum_fight = value; }
        }
        /// <summary>
        /// attack_time, giveup_time and support_time are plain uint values with no unit applied in
        /// this class. Each is skipped when 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attack_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint attack_time {
            get { return _attack_time; }
            set { _attack_time = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"giveup_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint giveup_time {
            get { return _giveup_time; }
            set { _giveup_time = value; }
        }
        /// <summary>
        /// Field 10 still needs only a one-byte tag: (10 &lt;&lt; 3) | 5 = 85, or 0x55, which is
        /// below 128.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"support_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint support_time {
            get { return _support_time; }
            set { _support_time = value; }
        }
        
        /// <summary>
        /// The extension buffer keeps any hold fields beyond number 10 that a sender includes.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetAllStrongHoldInfoCmd")]
    public partial class ReqGetAllStrongHoldInfoCmd : global::ProtoBuf.IExtensible {
        private uint _ids;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ReqGetAllStrongHoldInfoCmd() {}
        
        /// <summary>
        /// A single fixed32 value, not a repeated field. When it is 0 it is omitted, so the request
        /// then encodes to zero bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ids {
            get { return _ids; }
            set { _ids = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspGetAllStrongHoldInfoCmd")]
    public partial class RspGetAllStrongHoldInfoCmd : global::ProtoBuf.IExtensible {
        private uint _ids;
        /// <summary>
        /// Get-only and initialized here, so holds is never null, and an empty reply yields an
        /// empty list rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ResourceHold> _holds = new global::System.Collections.Generic.List<ResourceHold>();
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspGetAllStrongHoldInfoCmd() {}
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint ids {
            get { return _ids; }
            set { _ids = value; }
        }
        /// <summary>
        /// Each hold is a separate length-prefixed record under tag 0x12, written in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"holds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ResourceHold> holds {
            get { return _holds; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqStrongHoldAttackedCmd")]
    public partial class ReqStrongHoldAttackedCmd : global::ProtoBuf.IExtensible {
        private uint _level_id;
        private uint _fight_id;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ReqStrongHoldAttackedCmd() {}
        
        /// <summary>
        /// No DefaultValue attribute: a required field is written regardless of its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level_id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint level_id {
            get { return _level_id; }
            set { _level_id = value; }
        }
        /// <summary>
        /// The tag for field 2 is (2 &lt;&lt; 3) | 5 = 21, or 0x15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fight_id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint fight_id {
            get { return _fight_id; }
            set { _fight_id = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqStrongHoldSupportCmd")]
    public partial class ReqStrongHoldSupportCmd : global::ProtoBuf.IExtensible {
        private uint _level_id;
        /// <summary>
        /// Initialized to StrongHoldSupport_Low, the same value as the DefaultValue on type. A new
        /// request whose type is never set therefore writes no field 2, and a decoded request
        /// without field 2 still reads as Low.
        /// </summary>
        private StrongHoldSupportType _type = StrongHoldSupportType.StrongHoldSupport_Low;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ReqStrongHoldSupportCmd() {}
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level_id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint level_id {
            get { return _level_id; }
            set { _level_id = value; }
        }
        /// <summary>
        /// Only a type other than StrongHoldSupport_Low appears on the wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(StrongHoldSupportType.StrongHoldSupport_Low)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public StrongHoldSupportType type {
            get { return _type; }
            set { _type = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspStrongHoldSupportCmd")]
    public partial class RspStrongHoldSupportCmd : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspStrongHoldSupportCmd() {}
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqStrongHoldGiveUpCmd")]
    public partial class ReqStrongHoldGiveUpCmd : global::ProtoBuf.IExtensible {
        private uint _level_id;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ReqStrongHoldGiveUpCmd() {}
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level_id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint level_id {
            get { return _level_id; }
            set { _level_id = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspStrongHoldGiveUpCmd")]
    public partial class RspStrongHoldGiveUpCmd : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspStrongHoldGiveUpCmd() {}
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspStrongHoldRatioCmd")]
    public partial class RspStrongHoldRatioCmd : global::ProtoBuf.IExtensible {
        private int _id;
        /// <summary>
        /// Carried as a whole number; no scaling is applied in this class.
        /// </summary>
        private int _ratio;
        /// <summary>
        /// Signed here, while the same-named field in ResourceHold is unsigned.
        /// </summary>
        private int _sum_fight;
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspStrongHoldRatioCmd() {}
        
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public int id {
            get { return _id; }
            set { _id = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public int ratio {
            get { return _ratio; }
            set { _ratio = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sum_fight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public int sum_fight {
            get { return _sum_fight; }
            set { _sum_fight = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildWarRank")]
    public partial class GuildWarRank : global::ProtoBuf.IExtensible {
        private uint _guild_id;
        private byte[] _name;
        private uint _score;
        private global::ProtoBuf.IExtension extensionObject;
        
        public GuildWarRank() {}
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint guild_id {
            get { return _guild_id; }
            set { _guild_id = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] name {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// A score of 0 is omitted, so a zero-score entry carries only the fields that are set.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint score {
            get { return _score; }
            set { _score = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGuildWarRankCmd")]
    public partial class ReqGuildWarRankCmd : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        
        public ReqGuildWarRankCmd() {}
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspGuildWarRankCmd")]
    public partial class RspGuildWarRankCmd : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Both lists are get-only and start empty. Because their entries use different field
        /// numbers, a reader puts each record in the right list even if the two are interleaved on
        /// the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildBaseInfo> _ranks_init = new global::System.Collections.Generic.List<GuildBaseInfo>();
        private readonly global::System.Collections.Generic.List<GuildBaseInfo> _ranks_new = new global::System.Collections.Generic.List<GuildBaseInfo>();
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspGuildWarRankCmd() {}
        
        /// <summary>
        /// Records are tagged 0x0A, each length-prefixed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"ranks_init", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildBaseInfo> ranks_init {
            get { return _ranks_init; }
        }
        /// <summary>
        /// Records are tagged 0x12, each length-prefixed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"ranks_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildBaseInfo> ranks_new {
            get { return _ranks_new; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGuildWarSetReadyCmd")]
    public partial class ReqGuildWarSetReadyCmd : global::ProtoBuf.IExtensible {
        private uint _ready;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ReqGuildWarSetReadyCmd() {}
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint ready {
            get { return _ready; }
            set { _ready = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspGuildWarSetReadyCmd")]
    public partial class RspGuildWarSetReadyCmd : global::ProtoBuf.IExtensible {
        private uint _ready;
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspGuildWarSetReadyCmd() {}
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint ready {
            get { return _ready; }
            set { _ready = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOtherWorldRankListClientCmd")]
    public partial class GetOtherWorldRankListClientCmd : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        
        public GetOtherWorldRankListClientCmd() {}
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendOtherWorldScoreRankListCmd")]
    public partial class SendOtherWorldScoreRankListCmd : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Never null. Decoding appends one entry for each field-1 record received.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OtherWorldScoreRankData> _data = new global::System.Collections.Generic.List<OtherWorldScoreRankData>();
        private global::ProtoBuf.IExtension extensionObject;
        
        public SendOtherWorldScoreRankListCmd() {}
        
        [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OtherWorldScoreRankData> data {
            get { return _data; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMember")]
    public partial class GuildMember : global::ProtoBuf.IExtensible {
        private byte[] _inviter;
        private byte[] _invitee;
        private global::ProtoBuf.IExtension extensionObject;
        
        public GuildMember() {}
        
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inviter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] inviter {
            get { return _inviter; }
            set { _inviter = value; }
        }
        /// <summary>
        /// Written under tag 0x12 only when non-null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"invitee", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] invitee {
            get { return _invitee; }
            set { _invitee = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildGroup")]
    public partial class GuildGroup : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Get-only and initialized here, so an empty group decodes to an empty list rather than
        /// null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildMember> _members = new global::System.Collections.Generic.List<GuildMember>();
        private global::ProtoBuf.IExtension extensionObject;
        
        public GuildGroup() {}
        
        [global::ProtoBuf.ProtoMember(1, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildMember> members {
            get { return _members; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetGuildGroupDataCmd")]
    public partial class ReqGetGuildGroupDataCmd : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        
        public ReqGetGuildGroupDataCmd() {}
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspGetGuildGroupDataCmd")]
    public partial class RspGetGuildGroupDataCmd : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Each group is written as a length-prefixed record under tag 0x0A, with its members
        /// nested inside it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildGroup> _groups = new global::System.Collections.Generic.List<GuildGroup>();
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspGetGuildGroupDataCmd() {}
        
        [global::ProtoBuf.ProtoMember(1, Name=@"groups", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildGroup> groups {
            get { return _groups; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSetAutoJoinGuildCmd")]
    public partial class ReqSetAutoJoinGuildCmd : global::ProtoBuf.IExtensible {
        private uint _auto_join;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ReqSetAutoJoinGuildCmd() {}
        
        /// <summary>
        /// Required, so even 0 is sent: the smallest body is 0D 00 00 00 00, five bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"auto_join", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint auto_join {
            get { return _auto_join; }
            set { _auto_join = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspSetAutoJoinGuildCmd")]
    public partial class RspSetAutoJoinGuildCmd : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspSetAutoJoinGuildCmd() {}
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspJoinGuildCmd")]
    public partial class RspJoinGuildCmd : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Starts null and stays null when field 1 is absent, so readers must check it before use.
        /// </summary>
        private MemberData _member;
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspJoinGuildCmd() {}
        
        /// <summary>
        /// Only a non-null member is written, as a nested message under tag 0x0A.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(MemberData))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MemberData member {
            get { return _member; }
            set { _member = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
