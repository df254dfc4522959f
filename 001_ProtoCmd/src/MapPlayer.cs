/*
 * Defines protobuf-net message contracts that describe a player as seen on a map. MapPlayer is the
 * top-level message. It nests a MapPlayerData, a MapSpriteData and a MapWerwolfEquipData by value,
 * and holds repeated lists of MapMercenaryData and skills. Each scalar is a plain backing field
 * behind a get/set property, and its ProtoMember tag fixes its position on the wire, so tags must
 * not be renumbered once data exists. Every class implements IExtensible, so fields this schema
 * does not declare are kept rather than dropped when a message is read and re-written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
    /// <summary>
    /// Flat message of optional unsigned integers plus two display flags, embedded in MapPlayer
    /// under tag 9; none is required, so an empty message is valid and decodes to all defaults.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "MapPlayerData")]
    public class MapPlayerData : IExtensible
    {
        /// <summary>
        /// DefaultValue(0) tells protobuf-net to skip writing the field while it equals 0, and an
        /// absent field reads back as the backing field's initial value. With role = 5 the wire
        /// carries key byte 0x08, which is (1&lt;&lt;3)|0 for a varint, followed by 0x05.
        /// </summary>
        private uint _role;
        [ProtoMember(1, IsRequired = false, Name = "role", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint role
        {
            get { return _role; }
            set { _role = value; }
        }
        private uint _sex;
        [ProtoMember(2, IsRequired = false, Name = "sex", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private uint _helmet;
        [ProtoMember(3, IsRequired = false, Name = "helmet", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint helmet
        {
            get { return _helmet; }
            set { _helmet = value; }
        }
        private uint _chest_armor;
        [ProtoMember(4, IsRequired = false, Name = "chest_armor", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint chest_armor
        {
            get { return _chest_armor; }
            set { _chest_armor = value; }
        }
        private uint _weapon;
        [ProtoMember(5, IsRequired = false, Name = "weapon", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint weapon
        {
            get { return _weapon; }
            set { _weapon = value; }
        }
        private uint _shoulder_armor;
        [ProtoMember(6, IsRequired = false, Name = "shoulder_armor", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint shoulder_armor
        {
            get { return _shoulder_armor; }
            set { _shoulder_armor = value; }
        }
        private uint _arm_armor;
        [ProtoMember(7, IsRequired = false, Name = "arm_armor", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint arm_armor
        {
            get { return _arm_armor; }
            set { _arm_armor = value; }
        }
        private uint _belt;
        [ProtoMember(8, IsRequired = false, Name = "belt", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint belt
        {
            get { return _belt; }
            set { _belt = value; }
        }
        private uint _boots;
        [ProtoMember(9, IsRequired = false, Name = "boots", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint boots
        {
            get { return _boots; }
            set { _boots = value; }
        }
        private uint _wing;
        [ProtoMember(10, IsRequired = false, Name = "wing", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint wing
        {
            get { return _wing; }
            set { _wing = value; }
        }
        private uint _fashion;
        [ProtoMember(11, IsRequired = false, Name = "fashion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint fashion
        {
            get { return _fashion; }
            set { _fashion = value; }
        }
        /// <summary>
        /// The initializer must match DefaultValue(true): true is never written, so a decoded
        /// message that lacks tag 12 keeps this initial value. If the two disagreed, an omitted
        /// field would read back as the wrong flag.
        /// </summary>
        private bool _is_show_fashion = true;
        [ProtoMember(12, IsRequired = false, Name = "is_show_fashion", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(true)]
        public bool is_show_fashion
        {
            get { return _is_show_fashion; }
            set { _is_show_fashion = value; }
        }
        /// <summary>
        /// Same pairing as the flag above, with key (13&lt;&lt;3)|0 = 104. Only false travels on
        /// the wire; both true and absence decode as true.
        /// </summary>
        private bool _is_show_wing = true;
        [ProtoMember(13, IsRequired = false, Name = "is_show_wing", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(true)]
        public bool is_show_wing
        {
            get { return _is_show_wing; }
            set { _is_show_wing = value; }
        }
        /// <summary>
        /// TwosComplement on a uint is a plain varint: values below 128 take one byte, and
        /// 4294967295 takes five.
        /// </summary>
        private uint _courage;
        [ProtoMember(14, IsRequired = false, Name = "courage", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint courage
        {
            get { return _courage; }
            set { _courage = value; }
        }
        private uint _weapon_stren_lv;
        [ProtoMember(15, IsRequired = false, Name = "weapon_stren_lv", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint weapon_stren_lv
        {
            get { return _weapon_stren_lv; }
            set { _weapon_stren_lv = value; }
        }
        /// <summary>
        /// Tags of 16 and above need a two-byte key: (16&lt;&lt;3)|0 = 128 encodes as 0x80 0x01.
        /// </summary>
        private uint _military_stage;
        [ProtoMember(16, IsRequired = false, Name = "military_stage", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint military_stage
        {
            get { return _military_stage; }
            set { _military_stage = value; }
        }
        /// <summary>
        /// Holds unrecognised fields that arrive during deserialization. It stays null until
        /// protobuf-net asks for it with createIfMissing set, and it belongs to this instance
        /// alone.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation that protobuf-net calls. Extensible.GetExtensionObject
        /// allocates storage into the ref field only when createIfMissing is true, so messages with
        /// no unknown fields carry no extra object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two-field optional message embedded in MapPlayer under tag 18; when both values are 0 it
    /// serializes to zero bytes.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "MapSpriteData")]
    public class MapSpriteData : IExtensible
    {
        private uint _baseid;
        [ProtoMember(1, IsRequired = false, Name = "baseid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint baseid
        {
            get { return _baseid; }
            set { _baseid = value; }
        }
        private uint _quality;
        [ProtoMember(2, IsRequired = false, Name = "quality", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Message that starts with an embedded MapEntryBase, then optional uint stats, then a repeated
    /// attrs list; instances are carried in MapPlayer's mercenary list.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "MapMercenaryData")]
    public class MapMercenaryData : IExtensible
    {
        /// <summary>
        /// A nested message is written as key (1&lt;&lt;3)|2 = 10, then a length, then its bytes. A
        /// null reference matches DefaultValue(null) and is not written at all, so readers must
        /// handle Base being null.
        /// </summary>
        private MapEntryBase _Base;
        [ProtoMember(1, IsRequired = false, Name = "Base", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MapEntryBase Base
        {
            get { return _Base; }
            set { _Base = value; }
        }
        private uint _id;
        /// <summary>
        /// Attribute order here differs from neighbouring members but has no effect; protobuf-net
        /// reads both attributes regardless of their order.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(0L)]
        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _level;
        [ProtoMember(3, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _step;
        [global::System.ComponentModel.DefaultValue(0L)]
        [ProtoMember(4, IsRequired = false, Name = "step", DataFormat = DataFormat.TwosComplement)]
        public uint step
        {
            get { return _step; }
            set { _step = value; }
        }
        private uint _max_hp;
        [ProtoMember(5, IsRequired = false, Name = "max_hp", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint max_hp
        {
            get { return _max_hp; }
            set { _max_hp = value; }
        }
        private uint _att;
        [global::System.ComponentModel.DefaultValue(0L)]
        [ProtoMember(6, IsRequired = false, Name = "att", DataFormat = DataFormat.TwosComplement)]
        public uint att
        {
            get { return _att; }
            set { _att = value; }
        }
        private uint _def;
        [ProtoMember(7, IsRequired = false, Name = "def", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint def
        {
            get { return _def; }
            set { _def = value; }
        }
        private uint _luck;
        [global::System.ComponentModel.DefaultValue(0L)]
        [ProtoMember(8, IsRequired = false, Name = "luck", DataFormat = DataFormat.TwosComplement)]
        public uint luck
        {
            get { return _luck; }
            set { _luck = value; }
        }
        private uint _pierce;
        [global::System.ComponentModel.DefaultValue(0L)]
        [ProtoMember(9, IsRequired = false, Name = "pierce", DataFormat = DataFormat.TwosComplement)]
        public uint pierce
        {
            get { return _pierce; }
            set { _pierce = value; }
        }
        private uint _fight;
        [ProtoMember(10, IsRequired = false, Name = "fight", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint fight
        {
            get { return _fight; }
            set { _fight = value; }
        }
        private uint _state;
        [ProtoMember(11, IsRequired = false, Name = "state", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Readonly and exposed through a getter only, so callers add and remove items rather than
        /// replace the list. Deserializing into an existing instance appends decoded items to
        /// whatever the list already holds.
        /// </summary>
        private readonly List<MercenaryAttr> _attrs = new List<MercenaryAttr>();
        /// <summary>
        /// Each element is written as its own length-delimited record under tag 12, so an empty
        /// list writes nothing and decodes back to an empty list, never null.
        /// </summary>
        [ProtoMember(12, Name = @"attrs", DataFormat = DataFormat.Default)]
        public List<MercenaryAttr> attrs
        {
            get { return _attrs; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Six optional uint slots embedded in MapPlayer under tag 20. Its tags restart at 1, so it is
    /// independent of MapPlayerData's numbering, even though both have a helmet field.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "MapWerwolfEquipData")]
    public class MapWerwolfEquipData : IExtensible
    {
        private uint _claw;
        [ProtoMember(1, IsRequired = false, Name = "claw", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint claw
        {
            get { return _claw; }
            set { _claw = value; }
        }
        private uint _helmet;
        [ProtoMember(2, IsRequired = false, Name = "helmet", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint helmet
        {
            get { return _helmet; }
            set { _helmet = value; }
        }
        private uint _armor;
        [global::System.ComponentModel.DefaultValue(0L)]
        [ProtoMember(3, IsRequired = false, Name = "armor", DataFormat = DataFormat.TwosComplement)]
        public uint armor
        {
            get { return _armor; }
            set { _armor = value; }
        }
        private uint _shoulder;
        [ProtoMember(4, IsRequired = false, Name = "shoulder", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint shoulder
        {
            get { return _shoulder; }
            set { _shoulder = value; }
        }
        private uint _tail;
        [ProtoMember(5, IsRequired = false, Name = "tail", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint tail
        {
            get { return _tail; }
            set { _tail = value; }
        }
        private uint _hind_paw;
        [ProtoMember(6, IsRequired = false, Name = "hind_paw", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint hind_paw
        {
            get { return _hind_paw; }
            set { _hind_paw = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Top-level message. Scalars sit at tags 1 through 15, and the nested messages and lists sit
    /// at 9, 10, 11, 16, 18 and 20. Every member is optional, so a reader has to treat any
    /// reference member as possibly null.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "MapPlayer")]
    public class MapPlayer : IExtensible
    {
        private MapEntryBase _Base;
        [ProtoMember(1, IsRequired = false, Name = "Base", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MapEntryBase Base
        {
            get { return _Base; }
            set { _Base = value; }
        }
        /// <summary>
        /// Raw bytes, not a string, so protobuf-net applies no text encoding; callers decide how to
        /// turn the bytes into text. A null array is omitted from the output.
        /// </summary>
        private byte[] _name;
        [ProtoMember(2, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _dir;
        [ProtoMember(3, IsRequired = false, Name = "dir", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint dir
        {
            get { return _dir; }
            set { _dir = value; }
        }
        /// <summary>
        /// FixedSize stores the float as four little-endian bytes after key (4&lt;&lt;3)|5 = 37. A
        /// value of exactly 0f equals the default and is skipped.
        /// </summary>
        private float _speed;
        [ProtoMember(4, IsRequired = false, Name = "speed", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(0f)]
        public float speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        private uint _level;
        [ProtoMember(5, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _state;
        [ProtoMember(6, IsRequired = false, Name = "state", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        private uint _relation;
        [global::System.ComponentModel.DefaultValue(0L)]
        [ProtoMember(7, IsRequired = false, Name = "relation", DataFormat = DataFormat.TwosComplement)]
        public uint relation
        {
            get { return _relation; }
            set { _relation = value; }
        }
        /// <summary>
        /// No initializer is needed because a bool field already starts false, matching
        /// DefaultValue(false). Only true is sent, under key (8&lt;&lt;3)|0 = 64.
        /// </summary>
        private bool _is_fighting;
        [ProtoMember(8, IsRequired = false, Name = "is_fighting", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_fighting
        {
            get { return _is_fighting; }
            set { _is_fighting = value; }
        }
        /// <summary>
        /// The appearance sub-message above; null when the sender omitted tag 9.
        /// </summary>
        private MapPlayerData _base_data;
        [ProtoMember(9, IsRequired = false, Name = "base_data", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MapPlayerData base_data
        {
            get { return _base_data; }
            set { _base_data = value; }
        }
        /// <summary>
        /// FightProp is another contract type used here as an optional nested message; null both
        /// when absent and by default.
        /// </summary>
        private FightProp _fightProp;
        [ProtoMember(10, IsRequired = false, Name = "fightProp", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FightProp fightProp
        {
            get { return _fightProp; }
            set { _fightProp = value; }
        }
        /// <summary>
        /// Repeated field with the same append-on-deserialize behaviour as attrs: the list exists
        /// from construction, and each SkillBase is written under its own tag-11 record.
        /// </summary>
        private readonly List<SkillBase> _skills = new List<SkillBase>();
        [ProtoMember(11, Name = @"skills", DataFormat = DataFormat.Default)]
        public List<SkillBase> skills
        {
            get { return _skills; }
        }
        private uint _vip_level;
        [ProtoMember(12, IsRequired = false, Name = "vip_level", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint vip_level
        {
            get { return _vip_level; }
            set { _vip_level = value; }
        }
        /// <summary>
        /// Like name, raw bytes with no encoding applied; null is not written.
        /// </summary>
        private byte[] _guild_name;
        [ProtoMember(13, IsRequired = false, Name = "guild_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] guild_name
        {
            get { return _guild_name; }
            set { _guild_name = value; }
        }
        private uint _guild_post;
        [global::System.ComponentModel.DefaultValue(0L)]
        [ProtoMember(14, IsRequired = false, Name = "guild_post", DataFormat = DataFormat.TwosComplement)]
        public uint guild_post
        {
            get { return _guild_post; }
            set { _guild_post = value; }
        }
        private uint _pvp_power;
        [ProtoMember(15, IsRequired = false, Name = "pvp_power", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint pvp_power
        {
            get { return _pvp_power; }
            set { _pvp_power = value; }
        }
        /// <summary>
        /// Repeated nested messages under tag 16. Each element's key is (16&lt;&lt;3)|2 = 130,
        /// which takes two bytes, 0x82 0x01, before the element's length and body.
        /// </summary>
        private readonly List<MapMercenaryData> _mercenary = new List<MapMercenaryData>();
        [ProtoMember(16, Name = @"mercenary", DataFormat = DataFormat.Default)]
        public List<MapMercenaryData> mercenary
        {
            get { return _mercenary; }
        }
        /// <summary>
        /// Tag numbers jump from 16 to 18. A tag-17 field arriving on the wire matches no member
        /// here, so it is kept in the extension object instead of being decoded.
        /// </summary>
        private MapSpriteData _sprite;
        [ProtoMember(18, IsRequired = false, Name = "sprite", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MapSpriteData sprite
        {
            get { return _sprite; }
            set { _sprite = value; }
        }
        private uint _used_title;
        [global::System.ComponentModel.DefaultValue(0L)]
        [ProtoMember(19, IsRequired = false, Name = "used_title", DataFormat = DataFormat.TwosComplement)]
        public uint used_title
        {
            get { return _used_title; }
            set { _used_title = value; }
        }
        /// <summary>
        /// Optional nested message under tag 20, which takes a two-byte key; null when absent.
        /// </summary>
        private MapWerwolfEquipData _werwolf_equip;
        [ProtoMember(20, IsRequired = false, Name = "werwolf_equip", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MapWerwolfEquipData werwolf_equip
        {
            get { return _werwolf_equip; }
            set { _werwolf_equip = value; }
        }
        /// <summary>
        /// Separate from the extension objects of nested messages: unknown fields inside base_data
        /// or sprite are kept by those objects, not here.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
