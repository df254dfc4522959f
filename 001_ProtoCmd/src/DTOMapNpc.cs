/*
 * Defines protobuf-net message contracts for map NPC data and related group, room and team
 * records. MapNpc is the largest: it combines a nested MapEntryBase, integer and float combat
 * values, nested ElementProp and Organize messages, and placement and trigger fields, and
 * MapMonster wraps it. The smaller classes hold organize flags, room occupancy, open states,
 * position slots and team member details. Members marked IsRequired are written on every
 * serialization even when zero or false. Optional members that equal their DefaultValue are
 * omitted, and a missing tag decodes back to the field initializer. Each class keeps an IExtension
 * slot so unknown tags survive a round trip.
 */
using System;
using ProtoBuf;
using ProtoCmd;

namespace ProtoCmd
{
    /// <summary>
    /// Uses tags 1 to 19 with no gaps. The field header is (tag &lt;&lt; 3) | wire type, so tags 1
    /// to 15 fit in a one-byte header. From tag 16 on, the header becomes two bytes; for tag 16 as
    /// a varint the value is 128, which needs a second varint byte.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MapNpc")]
    public class MapNpc : IExtensible
    {
        /// <summary>
        /// The nested base message is null by default and is omitted when null, so readers must
        /// null-check Base.
        /// </summary>
        private MapEntryBase _Base = null;
        [ProtoMember(1, IsRequired = false, Name=@"Base", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public MapEntryBase Base
        {
            get { return _Base; }
            set { _Base = value; }
        }
        private uint _npc_id = default(uint);
        [ProtoMember(2, IsRequired = false, Name=@"npc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint npc_id
        {
            get { return _npc_id; }
            set { _npc_id = value; }
        }
        private uint _max_hp = default(uint);
        [ProtoMember(3, IsRequired = false, Name=@"max_hp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint max_hp
        {
            get { return _max_hp; }
            set { _max_hp = value; }
        }
        private uint _att = default(uint);
        [ProtoMember(4, IsRequired = false, Name=@"att", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint att
        {
            get { return _att; }
            set { _att = value; }
        }
        private uint _def = default(uint);
        [ProtoMember(5, IsRequired = false, Name=@"def", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint def
        {
            get { return _def; }
            set { _def = value; }
        }
        /// <summary>
        /// With FixedSize, a float is written as a 32-bit fixed value: four bytes plus a one-byte
        /// header. It is skipped entirely when it equals 0.0, which is the DefaultValue.
        /// </summary>
        private float _crit_prob = default(float);
        [ProtoMember(6, IsRequired = false, Name=@"crit_prob", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float crit_prob
        {
            get { return _crit_prob; }
            set { _crit_prob = value; }
        }
        private float _dodge_prob = default(float);
        [ProtoMember(7, IsRequired = false, Name=@"dodge_prob", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float dodge_prob
        {
            get { return _dodge_prob; }
            set { _dodge_prob = value; }
        }
        /// <summary>
        /// An optional nested message; it is null when absent on the wire.
        /// </summary>
        private ElementProp _elementProp = null;
        [ProtoMember(8, IsRequired = false, Name=@"elementProp", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ElementProp elementProp
        {
            get { return _elementProp; }
            set { _elementProp = value; }
        }
        /// <summary>
        /// When organize is non-null, its required id and is_inner fields are always written inside
        /// it. A present but zeroed Organize is therefore still distinguishable from a null one.
        /// </summary>
        private Organize _organize = null;
        [ProtoMember(9, IsRequired = false, Name=@"organize", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public Organize organize
        {
            get { return _organize; }
            set { _organize = value; }
        }
        private uint _level = default(uint);
        [ProtoMember(10, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// This uint type is independent of Base. Any meaning of its values is decided by code that
        /// reads it, not here.
        /// </summary>
        private uint _type = default(uint);
        [ProtoMember(11, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _delay = default(uint);
        [ProtoMember(12, IsRequired = false, Name=@"delay", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint delay
        {
            get { return _delay; }
            set { _delay = value; }
        }
        private uint _wave_id = default(uint);
        [ProtoMember(13, IsRequired = false, Name=@"wave_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint wave_id
        {
            get { return _wave_id; }
            set { _wave_id = value; }
        }
        /// <summary>
        /// An optional fixed-size float; 0.0 is treated as the default and not sent.
        /// </summary>
        private float _rot_y = default(float);
        [ProtoMember(14, IsRequired = false, Name=@"rot_y", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float rot_y
        {
            get { return _rot_y; }
            set { _rot_y = value; }
        }
        private uint _trigger_type = default(uint);
        [ProtoMember(15, IsRequired = false, Name=@"trigger_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint trigger_type
        {
            get { return _trigger_type; }
            set { _trigger_type = value; }
        }
        /// <summary>
        /// This is the first member whose tag is above 15, so its header takes two bytes.
        /// </summary>
        private uint _event_id = default(uint);
        [ProtoMember(16, IsRequired = false, Name=@"event_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint event_id
        {
            get { return _event_id; }
            set { _event_id = value; }
        }
        private float _luck_rate = default(float);
        [ProtoMember(17, IsRequired = false, Name=@"luck_rate", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float luck_rate
        {
            get { return _luck_rate; }
            set { _luck_rate = value; }
        }
        private float _pierce_per = default(float);
        [ProtoMember(18, IsRequired = false, Name=@"pierce_per", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float pierce_per
        {
            get { return _pierce_per; }
            set { _pierce_per = value; }
        }
        /// <summary>
        /// The last tag in use is 19. Any new member should take 20 or above so older readers skip
        /// it instead of misreading it.
        /// </summary>
        private uint _fight = default(uint);
        [ProtoMember(19, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint fight
        {
            get { return _fight; }
            set { _fight = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// id and is_inner are required and have no DefaultValue, so both are always written. With id 5
    /// and is_inner false, the message is 08 05 10 00, which is four bytes. is_leader is written
    /// only when true.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Organize")]
    public class Organize : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// A bool is encoded as a varint, 0 or 1. Because this field is required, false is still
        /// sent.
        /// </summary>
        private bool _is_inner;
        [ProtoMember(2, IsRequired = true, Name=@"is_inner", DataFormat = DataFormat.Default)]
        public bool is_inner
        {
            get { return _is_inner; }
            set { _is_inner = value; }
        }
        private bool _is_leader = default(bool);
        [ProtoMember(3, IsRequired = false, Name=@"is_leader", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool is_leader
        {
            get { return _is_leader; }
            set { _is_leader = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Every field is optional, so a room record with all zeros serializes to nothing. Nothing here
    /// ties curr_player_num to max_player_num. ispass is a uint rather than a bool, so any non-zero
    /// value is kept as sent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FbRoomData")]
    public class FbRoomData : IExtensible
    {
        private uint _room_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        private uint _fbid = default(uint);
        [ProtoMember(2, IsRequired = false, Name=@"fbid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint fbid
        {
            get { return _fbid; }
            set { _fbid = value; }
        }
        private uint _max_player_num = default(uint);
        [ProtoMember(3, IsRequired = false, Name=@"max_player_num", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint max_player_num
        {
            get { return _max_player_num; }
            set { _max_player_num = value; }
        }
        private uint _curr_player_num = default(uint);
        [ProtoMember(4, IsRequired = false, Name=@"curr_player_num", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint curr_player_num
        {
            get { return _curr_player_num; }
            set { _curr_player_num = value; }
        }
        private uint _ispass = default(uint);
        [ProtoMember(5, IsRequired = false, Name=@"ispass", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint ispass
        {
            get { return _ispass; }
            set { _ispass = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// isopen defaults to false, so it reaches the wire only when true, as a one-byte varint 1. A
    /// message with only fbid set means closed.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MulteFbinfoData")]
    public class MulteFbinfoData : IExtensible
    {
        private uint _fbid = default(uint);
        [ProtoMember(1, IsRequired = false, Name=@"fbid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint fbid
        {
            get { return _fbid; }
            set { _fbid = value; }
        }
        private bool _isopen = default(bool);
        [ProtoMember(2, IsRequired = false, Name=@"isopen", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool isopen
        {
            get { return _isopen; }
            set { _isopen = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Three optional varints. A record whose zhenfarow and pos are both 0 carries only playerid on
    /// the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ZhenfaData")]
    public class ZhenfaData : IExtensible
    {
        private uint _playerid = default(uint);
        [ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private uint _zhenfarow = default(uint);
        [ProtoMember(2, IsRequired = false, Name=@"zhenfarow", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint zhenfarow
        {
            get { return _zhenfarow; }
            set { _zhenfarow = value; }
        }
        private uint _pos = default(uint);
        [ProtoMember(3, IsRequired = false, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// id, role and level are required and always written, even when zero. The smallest encoding is
    /// therefore six bytes: three one-byte headers and three one-byte varints. is_leader is added
    /// only when true.
    /// </summary>
    [Serializable, ProtoContract(Name=@"TeamPlayerData")]
    public class TeamPlayerData : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _role;
        [ProtoMember(2, IsRequired = true, Name=@"role", DataFormat = DataFormat.TwosComplement)]
        public uint role
        {
            get { return _role; }
            set { _role = value; }
        }
        private uint _level;
        [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// This is the only optional member in the class. When it is false, the leader flag is
        /// omitted entirely rather than sent as 0.
        /// </summary>
        private bool _is_leader = default(bool);
        [ProtoMember(4, IsRequired = false, Name=@"is_leader", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool is_leader
        {
            get { return _is_leader; }
            set { _is_leader = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
