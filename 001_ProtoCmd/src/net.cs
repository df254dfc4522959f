#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd
{

    /// <summary>
    /// Carries a result code and a remaining refresh count, and both fields are optional.
    /// protobuf-net leaves a field out when it equals its DefaultValue, so a result of ERR_SUCCESS
    /// with 0 refreshes left serializes to an empty body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RspRefreshDeathTowerClientCmd")]
    public class RspRefreshDeathTowerClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initializer, so a new instance holds the zero value of ErrorCode until it is set
        /// or read from the wire.
        /// </summary>
        private ErrorCode _ret;
        /// <summary>
        /// TwosComplement writes the plain varint form, not zigzag. Any negative enum value would
        /// therefore take ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ErrorCode.ERR_SUCCESS)]
        public ErrorCode ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private uint _left_refresh_cnt;
        /// <summary>
        /// The tag number, 2 here, is what identifies the value on the wire. Renaming the property
        /// is harmless to the peer, but renumbering or reusing the tag breaks the exchange.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"left_refresh_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint left_refresh_cnt
        {
            get { return _left_refresh_cnt; }
            set { _left_refresh_cnt = value; }
        }
        /// <summary>
        /// Holds any fields read from the wire whose tags this class does not declare, so they
        /// survive a read followed by a write. Extensible.GetExtensionObject creates this store
        /// only when createIfMissing is true, so it stays null for messages that carry no unknown
        /// data. Every class below keeps the same pair.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has a single required value. IsRequired = true makes protobuf-net write remain even when it
    /// is 0, so the tag is present in every serialized message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"RspWorldBossHpCmd")]
    public class RspWorldBossHpCmd : global::ProtoBuf.IExtensible
    {
        private uint _remain;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"remain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint remain
        {
            get { return _remain; }
            set { _remain = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of a damage ranking. It is used as a list entry in both hurt responses and as the
    /// single me entry in RspGBossHurtCmd. All four fields are required, so each is written even
    /// when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"WBossHurt")]
    public class WBossHurt : global::ProtoBuf.IExtensible
    {
        private uint _charid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"charid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint charid
        {
            get { return _charid; }
            set { _charid = value; }
        }
        /// <summary>
        /// Raw bytes, written length-delimited. The class applies no text encoding, so sender and
        /// receiver must agree on how the name is encoded.
        /// </summary>
        private byte[] _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _hurt;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"hurt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hurt
        {
            get { return _hurt; }
            set { _hurt = value; }
        }
        /// <summary>
        /// Stored exactly as supplied. Nothing here ties rank to the order of the entries in a
        /// containing list.
        /// </summary>
        private uint _rank;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both top and me are repeated lists of WBossHurt, and num is an optional count that is left
    /// out when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"RspWBossHurtCmd")]
    public class RspWBossHurtCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and has only a getter, because protobuf-net fills a list by adding
        /// to the existing instance. Merging wire data into an object that already has entries
        /// therefore appends rather than replaces. Each element is written under its own tag 1 in
        /// list order, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WBossHurt> _top = new global::System.Collections.Generic.List<WBossHurt>();
        [global::ProtoBuf.ProtoMember(1, Name = @"top", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WBossHurt> top
        {
            get { return _top; }
        }

        /// <summary>
        /// Unlike me in RspGBossHurtCmd, this me is repeated, so every occurrence of tag 2 becomes
        /// its own entry. On the wire, a single entry here is encoded the same way as the optional
        /// message there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WBossHurt> _me = new global::System.Collections.Generic.List<WBossHurt>();
        [global::ProtoBuf.ProtoMember(2, Name = @"me", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WBossHurt> me
        {
            get { return _me; }
        }

        /// <summary>
        /// A value of 0 is indistinguishable from an absent field, since both leave tag 3 out.
        /// </summary>
        private uint _num;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same tags as RspWBossHurtCmd, except that me is one optional WBossHurt rather than a list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"RspGBossHurtCmd")]
    public class RspGBossHurtCmd : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<WBossHurt> _top = new global::System.Collections.Generic.List<WBossHurt>();
        [global::ProtoBuf.ProtoMember(1, Name = @"top", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WBossHurt> top
        {
            get { return _top; }
        }

        /// <summary>
        /// DefaultValue(null) means a null me is not written. Reading a message without tag 2
        /// leaves the field null, so callers must check before they use it.
        /// </summary>
        private WBossHurt _me;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"me", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WBossHurt me
        {
            get { return _me; }
            set { _me = value; }
        }
        private uint _num;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// need_verify is required and written even when false, while rand_seed and auto_check are left
    /// out at 0 or false. For example, need_verify = true, rand_seed = 0 and auto_check = false
    /// serializes to tag 1 alone.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SendFbVerifyFlagCmd")]
    public class SendFbVerifyFlagCmd : global::ProtoBuf.IExtensible
    {
        private bool _need_verify;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"need_verify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool need_verify
        {
            get { return _need_verify; }
            set { _need_verify = value; }
        }
        /// <summary>
        /// A seed of 0 cannot be told apart from a missing seed, because both leave tag 2 off the
        /// wire.
        /// </summary>
        private uint _rand_seed;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"rand_seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rand_seed
        {
            get { return _rand_seed; }
            set { _rand_seed = value; }
        }
        private bool _auto_check;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"auto_check", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool auto_check
        {
            get { return _auto_check; }
            set { _auto_check = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields, so only the message type carries meaning. Its body serializes to zero bytes
    /// unless unknown fields were kept in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"KillAllMonsterClientCmd")]
    public class KillAllMonsterClientCmd : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// level_id is the only required field. count, wipe_lower, wipe_high and diamond are optional
    /// and are left out when they equal their defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ReqCreateWipeFbClientCmd")]
    public class ReqCreateWipeFbClientCmd : global::ProtoBuf.IExtensible
    {
        private uint _level_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }
        /// <summary>
        /// Both the initializer and the DefaultValue are 1. A count of 1 is not written, and a
        /// freshly constructed instance that reads a message without tag 2 still holds 1. A count
        /// of 0 differs from the default, so it is written.
        /// </summary>
        private uint _count = (uint)1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)1)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// Left out at 0, as wipe_high is. The class enforces no ordering between the two.
        /// </summary>
        private uint _wipe_lower;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"wipe_lower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint wipe_lower
        {
            get { return _wipe_lower; }
            set { _wipe_lower = value; }
        }
        private uint _wipe_high;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"wipe_high", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint wipe_high
        {
            get { return _wipe_high; }
            set { _wipe_high = value; }
        }
        /// <summary>
        /// An optional uint that is left out at 0, so a zero value and an absent one read back the
        /// same.
        /// </summary>
        private uint _diamond;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// level_id is optional here, so a request for level 0 and a request with no level produce
    /// identical bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ReqInitPVECmd")]
    public class ReqInitPVECmd : global::ProtoBuf.IExtensible
    {
        private uint _level_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape and tag as ReqInitPVECmd. 0 is again left out.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"RspInitPVECmd")]
    public class RspInitPVECmd : global::ProtoBuf.IExtensible
    {
        private uint _level_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Unlike the init messages, both level_id and charid are required, so both are written even
    /// when they are 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ReqStartPVECmd")]
    public class ReqStartPVECmd : global::ProtoBuf.IExtensible
    {
        private uint _level_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }
        private uint _charid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"charid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint charid
        {
            get { return _charid; }
            set { _charid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// activity is declared before added but uses tag 2. protobuf-net identifies fields by tag, so
    /// declaration order has no effect on the encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SendTriggerActivityClientCmd")]
    public class SendTriggerActivityClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A repeated uint without IsPacked, so each id is written as its own tagged varint in list
        /// order. Duplicates are kept as they are.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _activity = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> activity
        {
            get { return _activity; }
        }

        /// <summary>
        /// Left out when false, so the receiver sees false for both a false value and a missing
        /// one.
        /// </summary>
        private bool _added;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"added", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool added
        {
            get { return _added; }
            set { _added = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required counts, all written even at 0. Nothing here relates win_num to total_num. The
    /// same class is also nested as pvp_data inside SendPVPEnemyDataCmd.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SendPVPDataCmd")]
    public class SendPVPDataCmd : global::ProtoBuf.IExtensible
    {
        private uint _player_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private uint _win_num;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"win_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint win_num
        {
            get { return _win_num; }
            set { _win_num = value; }
        }
        private uint _total_num;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"total_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint total_num
        {
            get { return _total_num; }
            set { _total_num = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// count_down is required. type falls back to RoomType_SinglePVP.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SendEnterPVPCountDownCmd")]
    public class SendEnterPVPCountDownCmd : global::ProtoBuf.IExtensible
    {
        private uint _count_down;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"count_down", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count_down
        {
            get { return _count_down; }
            set { _count_down = value; }
        }
        /// <summary>
        /// The initializer matches the DefaultValue, so RoomType_SinglePVP is never written, and a
        /// fresh instance reading a message without tag 2 also holds RoomType_SinglePVP.
        /// </summary>
        private RoomType _type = RoomType.RoomType_SinglePVP;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RoomType.RoomType_SinglePVP)]
        public RoomType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines a list of MapPlayer entries, an optional nested SendPVPDataCmd and a room type that
    /// defaults to RoomType_SinglePVP.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SendPVPEnemyDataCmd")]
    public class SendPVPEnemyDataCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The getter-only list is filled by appending during deserialization. An empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MapPlayer> _base_data = new global::System.Collections.Generic.List<MapPlayer>();
        [global::ProtoBuf.ProtoMember(1, Name = @"base_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MapPlayer> base_data
        {
            get { return _base_data; }
        }

        /// <summary>
        /// Null means tag 2 is absent. A message read without it leaves pvp_data null.
        /// </summary>
        private SendPVPDataCmd _pvp_data;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"pvp_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SendPVPDataCmd pvp_data
        {
            get { return _pvp_data; }
            set { _pvp_data = value; }
        }
        private RoomType _type = RoomType.RoomType_SinglePVP;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RoomType.RoomType_SinglePVP)]
        public RoomType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields. Its body is empty unless unknown fields were kept.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SendCreatePVPSuccCmd")]
    public class SendCreatePVPSuccCmd : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only the room type. Cancelling a RoomType_SinglePVP room therefore serializes to an
    /// empty body, because that value equals the default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SendCancelPVPCmd")]
    public class SendCancelPVPCmd : global::ProtoBuf.IExtensible
    {
        private RoomType _type = RoomType.RoomType_SinglePVP;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RoomType.RoomType_SinglePVP)]
        public RoomType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// An optional level_id that is left out at 0.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"ReqGetFbStateCmd")]
    public class ReqGetFbStateCmd : global::ProtoBuf.IExtensible
    {
        private uint _level_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One level's state entry, collected in RspGetFbStateCmd.info. state starts at
    /// FbActivityState_Close, matching its DefaultValue, so a closed state is not written and a
    /// missing state reads back as closed.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FbStateInfo")]
    public class FbStateInfo : global::ProtoBuf.IExtensible
    {
        private uint _level_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }
        private FbActivityState _state = FbActivityState.FbActivityState_Close;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(FbActivityState.FbActivityState_Close)]
        public FbActivityState state
        {
            get { return _state; }
            set { _state = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds any number of FbStateInfo entries, each written under tag 1 in list order. An empty
    /// list produces an empty body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"RspGetFbStateCmd")]
    public class RspGetFbStateCmd : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<FbStateInfo> _info = new global::System.Collections.Generic.List<FbStateInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FbStateInfo> info
        {
            get { return _info; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// name and open are required and always written. The other seven fields are optional and are
    /// left out when they equal their defaults.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"ReqCreateRoomCmd")]
    public class ReqCreateRoomCmd : global::ProtoBuf.IExtensible
    {
        private byte[] _name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _open;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint open
        {
            get { return _open; }
            set { _open = value; }
        }
        private uint _req_fight;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"req_fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint req_fight
        {
            get { return _req_fight; }
            set { _req_fight = value; }
        }
        /// <summary>
        /// Left out at 0, so a zero value reads the same as no value for the receiver.
        /// </summary>
        private uint _req_passwd;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"req_passwd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint req_passwd
        {
            get { return _req_passwd; }
            set { _req_passwd = value; }
        }
        /// <summary>
        /// A repeated enum written as one varint per element under tag 5, not packed. Order and
        /// duplicates are kept.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleDefine> _req_roles = new global::System.Collections.Generic.List<RoleDefine>();
        [global::ProtoBuf.ProtoMember(5, Name = @"req_roles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<RoleDefine> req_roles
        {
            get { return _req_roles; }
        }

        /// <summary>
        /// The default here is RoomType_PPVE, unlike RoomType_SinglePVP in the PVP messages. The
        /// same RoomType value can therefore be omitted from one message and written in another.
        /// </summary>
        private RoomType _type = RoomType.RoomType_PPVE;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RoomType.RoomType_PPVE)]
        public RoomType type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// An optional uint that is left out at 0. extra2 at tag 9 behaves the same way.
        /// </summary>
        private uint _extra;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"extra", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint extra
        {
            get { return _extra; }
            set { _extra = value; }
        }
        /// <summary>
        /// The initializer and DefaultValue are both RoomSubType_Normal, so a normal sub type never
        /// appears on the wire.
        /// </summary>
        private RoomSubType _sub_type = RoomSubType.RoomSubType_Normal;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"sub_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RoomSubType.RoomSubType_Normal)]
        public RoomSubType sub_type
        {
            get { return _sub_type; }
            set { _sub_type = value; }
        }
        private uint _extra2;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"extra2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint extra2
        {
            get { return _extra2; }
            set { _extra2 = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// name and id are required. type falls back to RoomType_PPVE when absent, and is not written
    /// when equal to it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"RspCreateRoomCmd")]
    public class RspCreateRoomCmd : global::ProtoBuf.IExtensible
    {
        private byte[] _name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private RoomType _type = RoomType.RoomType_PPVE;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RoomType.RoomType_PPVE)]
        public RoomType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only the room type. Closing a RoomType_PPVE room serializes to an empty body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"RspCloseRoomCmd")]
    public class RspCloseRoomCmd : global::ProtoBuf.IExtensible
    {
        private RoomType _type = RoomType.RoomType_PPVE;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RoomType.RoomType_PPVE)]
        public RoomType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// id is required. type defaults to RoomType_PPVE, and passwd is left out at 0.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"ReqJoinRoomCmd")]
    public class ReqJoinRoomCmd : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private RoomType _type = RoomType.RoomType_PPVE;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RoomType.RoomType_PPVE)]
        public RoomType type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// A zero passwd is not written, so the receiver cannot tell it apart from a request that
        /// sends none.
        /// </summary>
        private uint _passwd;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"passwd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint passwd
        {
            get { return _passwd; }
            set { _passwd = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
