/*
 * Declares protobuf-net message contracts that are written and read as binary Protocol Buffers
 * payloads: request and sync commands plus small records nested inside them. Each class maps its
 * properties to numbered fields through ProtoMember attributes, and protobuf-net uses those tag
 * numbers and data formats, not the property names, to produce the bytes. PkEntry, SkillTarget and
 * StatusTrigger are embedded as length-prefixed sub-messages inside the command classes, so
 * changing one of them changes the wire layout of every message that carries it. Every class
 * implements IExtensible, which lets it keep fields it does not declare when reading and write
 * them back out when the same object is serialized again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
    /// <summary>
    /// Carries one required unsigned varint at tag 1. Its bytes are identical to those of
    /// RequestCreatePvpFbClientCmd, so nothing in the payload tells the two apart; the receiver
    /// must learn the message type some other way.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RequestCreateMultyFbClientCmd")]
    public class RequestCreateMultyFbClientCmd : IExtensible
    {
        private uint _level_id;
        /// <summary>
        /// IsRequired makes protobuf-net write the field even when it is 0. For example, level_id =
        /// 300 encodes as tag byte 0x08 followed by the varint 0xAC 0x02, three bytes in all, while
        /// level_id = 0 still produces 0x08 0x00.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"level_id", DataFormat = DataFormat.TwosComplement)]
        public uint level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }

        /// <summary>
        /// Holds fields read from a payload whose tag numbers this class does not declare.
        /// Extensible.GetExtensionObject creates it lazily only when createIfMissing is true, so it
        /// stays null for objects that never received unknown data. Every class below uses the same
        /// pattern.
        /// </summary>
        IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// IExtensible reference, which is how protobuf-net calls it while reading and writing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same single-field layout as RequestCreateMultyFbClientCmd: a required level_id at
    /// tag 1, always written as a varint.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RequestCreatePvpFbClientCmd")]
    public class RequestCreatePvpFbClientCmd : IExtensible
    {
        private uint _level_id;
        [ProtoMember(1, IsRequired = true, Name = @"level_id", DataFormat = DataFormat.TwosComplement)]
        public uint level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so an instance with no retained extension data serializes to zero bytes.
    /// The receiver can only distinguish it by a type indication carried outside the payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RequestJoinPvpFbClientCmd")]
    public class RequestJoinPvpFbClientCmd : IExtensible
    {

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Tag 1 matches the create commands above, so those payloads read as this class give the same
    /// level_id and leave difficulty unset.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RequestFastTeamFbClientCmd")]
    public class RequestFastTeamFbClientCmd : IExtensible
    {
        private uint _level_id;
        [ProtoMember(1, IsRequired = true, Name = @"level_id", DataFormat = DataFormat.TwosComplement)]
        public uint level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }
        private FbDifficulty _difficulty;
        /// <summary>
        /// The field is left out of the output when it equals FbDifficulty_Simple, and a payload
        /// without tag 2 leaves the property as it was. The backing field is not initialised from
        /// this attribute, so a new instance holds default(FbDifficulty) until something assigns
        /// it.
        /// </summary>
        [DefaultValue(FbDifficulty.FbDifficulty_Simple)]
        [ProtoMember(2, IsRequired = false, Name = @"difficulty", DataFormat = DataFormat.TwosComplement)]
        public FbDifficulty difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only the required leader_id at tag 1, written as an unsigned varint even when it is
    /// 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RequestJoinTeamClientCmd")]
    public class RequestJoinTeamClientCmd : IExtensible
    {
        private uint _leader_id;
        [ProtoMember(1, IsRequired = true, Name = @"leader_id", DataFormat = DataFormat.TwosComplement)]
        public uint leader_id
        {
            get { return _leader_id; }
            set { _leader_id = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The single required map value is always written, so the smallest payload is two bytes: 0x08
    /// 0x00.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ReqEnterSceneCmd")]
    public class ReqEnterSceneCmd : IExtensible
    {
        private uint _map;
        [ProtoMember(1, IsRequired = true, Name = @"map", DataFormat = DataFormat.TwosComplement)]
        public uint map
        {
            get { return _map; }
            set { _map = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, the same as RequestLeaveFbClientCmd below. Both produce an empty payload
    /// unless extension data was retained.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ReqLeaveFbClientCmd")]
    public class ReqLeaveFbClientCmd : IExtensible
    {

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Structurally identical to ReqLeaveFbClientCmd, so deserializing either one's bytes as the
    /// other succeeds.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RequestLeaveFbClientCmd")]
    public class RequestLeaveFbClientCmd : IExtensible
    {

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"RspLeaveFbClientCmd")]
    public class RspLeaveFbClientCmd : IExtensible
    {
        private uint _type;
        /// <summary>
        /// Because the default is 0, a type of 0 is not written at all and the whole message
        /// becomes empty. For example, type = 2 encodes as 0x08 0x02.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Tags 1 and 2 match RequestClearAllMonster in both number and encoding. A
    /// RequestClearAllMonster payload read as this class therefore yields the same hp and
    /// max_combo, with fb_id left at 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RequestKillAllMonster")]
    public class RequestKillAllMonster : IExtensible
    {
        private uint _hp;
        /// <summary>
        /// Every field here is optional with a default of 0, and a zero value is skipped on write.
        /// For example, hp = 0, max_combo = 12 and fb_id = 0 encode as just 0x10 0x0C.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
        public uint hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private uint _max_combo;
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"max_combo", DataFormat = DataFormat.TwosComplement)]
        public uint max_combo
        {
            get { return _max_combo; }
            set { _max_combo = value; }
        }
        private uint _fb_id;
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name = @"fb_id", DataFormat = DataFormat.TwosComplement)]
        public uint fb_id
        {
            get { return _fb_id; }
            set { _fb_id = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Its only field is an optional bool, so a false result serializes to nothing.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RequestKillAllEnemy")]
    public class RequestKillAllEnemy : IExtensible
    {
        private bool _is_win;
        /// <summary>
        /// A bool is written as a varint 0 or 1. is_win = true gives 0x08 0x01, while false is
        /// omitted because it equals the default.
        /// </summary>
        [DefaultValue(default(bool))]
        [ProtoMember(1, IsRequired = false, Name = @"is_win", DataFormat = DataFormat.Default)]
        public bool is_win
        {
            get { return _is_win; }
            set { _is_win = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same first two fields as RequestKillAllMonster but no fb_id. If a
    /// RequestKillAllMonster payload is read as this class, its tag 3 lands in the extension object
    /// instead of being dropped.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RequestClearAllMonster")]
    public class RequestClearAllMonster : IExtensible
    {
        private uint _hp;
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
        public uint hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private uint _max_combo;
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"max_combo", DataFormat = DataFormat.TwosComplement)]
        public uint max_combo
        {
            get { return _max_combo; }
            set { _max_combo = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Four of its fields are required and only combo is optional. caster and target are nested
    /// messages, so their content is encoded inside this message's bytes as length-prefixed blocks.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CastSkillClientCmd")]
    public class CastSkillClientCmd : IExtensible
    {
        private uint _id;
        /// <summary>
        /// id is unsigned here but signed in SyncSkillToOtherCmd, and both use plain varints. Any
        /// value from 0 to int.MaxValue therefore has the same bytes in either message.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private PkEntry _caster;
        /// <summary>
        /// Encoded as tag byte 0x12 (field 2, length-delimited), then the byte length of the
        /// PkEntry, then the PkEntry's own fields.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"caster", DataFormat = DataFormat.Default)]
        public PkEntry caster
        {
            get { return _caster; }
            set { _caster = value; }
        }
        private SkillTarget _target;
        [ProtoMember(3, IsRequired = true, Name = @"target", DataFormat = DataFormat.Default)]
        public SkillTarget target
        {
            get { return _target; }
            set { _target = value; }
        }
        private uint _index;
        [ProtoMember(4, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private uint _combo;
        /// <summary>
        /// A combo of 0 is skipped on write. For example, combo = 3 adds the bytes 0x28 0x03.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"combo", DataFormat = DataFormat.TwosComplement)]
        public uint combo
        {
            get { return _combo; }
            set { _combo = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines a caster reference with a position and a direction stored as fixed 32-bit floats.
    /// Because every field is required, the float fields alone always take 15 bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SyncSkillToOtherCmd")]
    public class SyncSkillToOtherCmd : IExtensible
    {
        private int _id;
        /// <summary>
        /// A signed int sent as TwosComplement is not zigzag-encoded. id = 7 takes one varint byte,
        /// but any negative id, such as -1, is sign-extended to a 10-byte varint.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private PkEntry _caster;
        [ProtoMember(2, IsRequired = true, Name = @"caster", DataFormat = DataFormat.Default)]
        public PkEntry caster
        {
            get { return _caster; }
            set { _caster = value; }
        }
        private float _pos_x;
        /// <summary>
        /// FixedSize writes a float as 4 little-endian bytes after tag byte 0x1D, so every value,
        /// including 0 or NaN, costs 5 bytes. Precision is that of a single-precision float.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"pos_x", DataFormat = DataFormat.FixedSize)]
        public float pos_x
        {
            get { return _pos_x; }
            set { _pos_x = value; }
        }
        private float _pos_y;
        [ProtoMember(4, IsRequired = true, Name = @"pos_y", DataFormat = DataFormat.FixedSize)]
        public float pos_y
        {
            get { return _pos_y; }
            set { _pos_y = value; }
        }
        private float _dir;
        [ProtoMember(5, IsRequired = true, Name = @"dir", DataFormat = DataFormat.FixedSize)]
        public float dir
        {
            get { return _dir; }
            set { _dir = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Identifies an entity by a numeric id plus a SceneEntryType. The optional wave_id is added
    /// only when it is non-zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PkEntry")]
    public class PkEntry : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private SceneEntryType _type;
        /// <summary>
        /// The enum is written as the varint of its underlying value. Values that no member of
        /// SceneEntryType defines can still appear on read.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public SceneEntryType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _wave_id;
        /// <summary>
        /// For example, id = 5, a type whose underlying value is 1, and wave_id = 0 encode as 08 05
        /// 10 01: four bytes, with wave_id omitted.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name = @"wave_id", DataFormat = DataFormat.TwosComplement)]
        public uint wave_id
        {
            get { return _wave_id; }
            set { _wave_id = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps the PkEntry being hit along with an optional first_hurt flag. CastSkillClientCmd
    /// embeds this as its required target field.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SkillTarget")]
    public class SkillTarget : IExtensible
    {
        private PkEntry _target;
        [ProtoMember(1, IsRequired = true, Name = @"target", DataFormat = DataFormat.Default)]
        public PkEntry target
        {
            get { return _target; }
            set { _target = value; }
        }
        private bool _first_hurt;
        /// <summary>
        /// first_hurt is written only when it is true, as 0x10 0x01. A payload without it leaves
        /// the property false.
        /// </summary>
        [DefaultValue(false)]
        [ProtoMember(2, IsRequired = false, Name = @"first_hurt", DataFormat = DataFormat.Default)]
        public bool first_hurt
        {
            get { return _first_hurt; }
            set { _first_hurt = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a PkEntry with a signed hp value. Both fields are required, so they are written even
    /// when hp is 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SyncHpCmd")]
    public class SyncHpCmd : IExtensible
    {
        private PkEntry _target;
        [ProtoMember(1, IsRequired = true, Name = @"target", DataFormat = DataFormat.Default)]
        public PkEntry target
        {
            get { return _target; }
            set { _target = value; }
        }
        private int _hp;
        /// <summary>
        /// Like SyncSkillToOtherCmd.id, this is a signed varint without zigzag. hp = 100 encodes as
        /// 0x10 0x64, while hp = -5 becomes the tag byte followed by ten varint bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// type is required and id is optional, so the smallest payload holds only the enum varint.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StatusTrigger")]
    public class StatusTrigger : IExtensible
    {
        private StatusTriggerType _type;
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public StatusTriggerType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _id;
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only id and target are always written. caster, trigger and left_time are written only when
    /// they are set.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SyncBuffCmd")]
    public class SyncBuffCmd : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private PkEntry _target;
        [ProtoMember(2, IsRequired = true, Name = @"target", DataFormat = DataFormat.Default)]
        public PkEntry target
        {
            get { return _target; }
            set { _target = value; }
        }
        private PkEntry _caster;
        /// <summary>
        /// Because the default is null, a null caster is not written. A payload without tag 3
        /// leaves caster null on a fresh instance, so readers of caster or trigger must handle
        /// null.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"caster", DataFormat = DataFormat.Default)]
        public PkEntry caster
        {
            get { return _caster; }
            set { _caster = value; }
        }
        private StatusTrigger _trigger;
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"trigger", DataFormat = DataFormat.Default)]
        public StatusTrigger trigger
        {
            get { return _trigger; }
            set { _trigger = value; }
        }
        private uint _left_time;
        /// <summary>
        /// A left_time of 0 is not written, so it is indistinguishable on the wire from an absent
        /// value.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"left_time", DataFormat = DataFormat.TwosComplement)]
        public uint left_time
        {
            get { return _left_time; }
            set { _left_time = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Shares tags 1, 2 and 5 with SyncBuffCmd. A SyncBuffCmd payload read as this class keeps id,
    /// target and left_time, and retains tags 3 and 4 as extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UpdateBuffTimeCmd")]
    public class UpdateBuffTimeCmd : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private PkEntry _target;
        [ProtoMember(2, IsRequired = true, Name = @"target", DataFormat = DataFormat.Default)]
        public PkEntry target
        {
            get { return _target; }
            set { _target = value; }
        }
        private uint _left_time;
        /// <summary>
        /// Tags 3 and 4 are not declared in this class, so left_time reuses tag 5 exactly as
        /// SyncBuffCmd does. Renumbering it would break that match.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"left_time", DataFormat = DataFormat.TwosComplement)]
        public uint left_time
        {
            get { return _left_time; }
            set { _left_time = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a numeric id with the affected PkEntry. Both are required, and the PkEntry is nested
    /// as a length-prefixed sub-message at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TrapClientCmd")]
    public class TrapClientCmd : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private PkEntry _target;
        [ProtoMember(2, IsRequired = true, Name = @"target", DataFormat = DataFormat.Default)]
        public PkEntry target
        {
            get { return _target; }
            set { _target = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"FbDropRes")]
    public class FbDropRes : IExtensible
    {
        private DropResType _type;
        /// <summary>
        /// Every field of FbDropRes is optional, so an instance whose values all equal their
        /// declared defaults serializes to zero bytes. As with difficulty above, the backing field
        /// starts at default(DropResType), not DropResType_Money.
        /// </summary>
        [DefaultValue(DropResType.DropResType_Money)]
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public DropResType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _id;
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _thisid;
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name = @"thisid", DataFormat = DataFormat.TwosComplement)]
        public uint thisid
        {
            get { return _thisid; }
            set { _thisid = value; }
        }
        private uint _num;
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both fields are required, so even id = 0 and num = 0 are written, as 08 00 10 00: four
    /// bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FbLotteryItem")]
    public class FbLotteryItem : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _num;
        [ProtoMember(2, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds an old rank and a new rank as two required varints. Both are written even when they
    /// are equal, for example 08 03 10 03 when the rank is unchanged at 3.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FbRankInfo")]
    public class FbRankInfo : IExtensible
    {
        private uint _rank_old;
        [ProtoMember(1, IsRequired = true, Name = @"rank_old", DataFormat = DataFormat.TwosComplement)]
        public uint rank_old
        {
            get { return _rank_old; }
            set { _rank_old = value; }
        }
        private uint _rank_new;
        [ProtoMember(2, IsRequired = true, Name = @"rank_new", DataFormat = DataFormat.TwosComplement)]
        public uint rank_new
        {
            get { return _rank_new; }
            set { _rank_new = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
