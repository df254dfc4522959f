/*
 * Declares protobuf-net message contracts for gene research and spirit stones. Each one is a plain
 * class whose properties map to numbered protocol buffer fields, so a serializer can write it to
 * bytes and read it back. GeneResearch entries travel inside SendResearchListClientCmd and
 * GeneResearchRobLog entries inside SendGeneResearchRobLogClientCmd. SpiritStoneData, which holds
 * SpiritStoneAttr entries, appears in the refresh, update and reform-result messages. The request
 * classes carry one to three scalar fields, and two carry none. Every class keeps an extension
 * object so that unrecognised fields survive a read and write, and none holds any behaviour beyond
 * field storage.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
    /// <summary>
    /// One research entry as carried in SendResearchListClientCmd.data_list. All six members are
    /// marked IsRequired, so protobuf-net writes each of them even when it holds zero. The optional
    /// fields later in the file are instead left off the wire when they equal their default.
    /// </summary>
    [ProtoContract(Name = "GeneResearch")]
    [global::System.Serializable]
    public class GeneResearch : IExtensible
    {
        /// <summary>
        /// Raw bytes rather than a string: the serializer copies them as a length-prefixed field
        /// and applies no text decoding.
        /// </summary>
        private byte[] _name;

        /// <summary>
        /// Tag 1 identifies this field on the wire, while Name only feeds schema generation.
        /// Changing a tag number therefore breaks compatibility with the peer, but renaming the
        /// property does not.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
        public byte[] name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        private uint _player_id;

        /// <summary>
        /// TwosComplement on a uint selects plain varint encoding, so small values take few bytes.
        /// For example, 300 is sent as the two bytes 0xAC 0x02 after the field tag.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "player_id", DataFormat = DataFormat.TwosComplement)]
        public uint player_id
        {
            get { return this._player_id; }
            set { this._player_id = value; }
        }

        private uint _role;

        [ProtoMember(3, IsRequired = true, Name = "role", DataFormat = DataFormat.TwosComplement)]
        public uint role
        {
            get { return this._role; }
            set { this._role = value; }
        }

        private uint _fight;

        [ProtoMember(4, IsRequired = true, Name = "fight", DataFormat = DataFormat.TwosComplement)]
        public uint fight
        {
            get { return this._fight; }
            set { this._fight = value; }
        }

        private uint _gene_num;

        [ProtoMember(5, IsRequired = true, Name = "gene_num", DataFormat = DataFormat.TwosComplement)]
        public uint gene_num
        {
            get { return this._gene_num; }
            set { this._gene_num = value; }
        }

        private GeneResearchType _type;

        /// <summary>
        /// The enum is written as a varint of its underlying number, so reordering GeneResearchType
        /// members without fixed values would change what the peer reads.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public GeneResearchType type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        /// <summary>
        /// Starts null. Extensible.GetExtensionObject creates it on demand when createIfMissing is
        /// true, and returns null when createIfMissing is false and nothing is stored. protobuf-net
        /// stores here any fields whose tag numbers this class does not declare, and writes them
        /// back out unchanged. The same pattern repeats in every class below.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has no fields, so it serializes to zero bytes plus any stored extension data; the receiver
    /// learns everything from which message type arrived.
    /// </summary>
    [ProtoContract(Name="QueryResearchListClientCmd")]
    [global::System.Serializable]
    public class QueryResearchListClientCmd : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="SendResearchListClientCmd")]
    [global::System.Serializable]
    public class SendResearchListClientCmd : IExtensible
    {
        /// <summary>
        /// The list is readonly and created with the object, so data_list is never null.
        /// protobuf-net fills it by adding items when reading, since there is no setter to replace
        /// it, and an empty list writes nothing. Each element is a nested GeneResearch sent as its
        /// own length-delimited field 1 entry.
        /// </summary>
        private readonly List<GeneResearch> _data_list = new List<GeneResearch>();

        [ProtoMember(1, Name="data_list", DataFormat=DataFormat.Default)]
        public List<GeneResearch> data_list
        {
            get { return this._data_list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// type is required, so even the enum's zero value is written rather than omitted.
    /// </summary>
    [ProtoContract(Name="ReqBeginResearchClientCmd")]
    [global::System.Serializable]
    public class ReqBeginResearchClientCmd : IExtensible
    {
        private GeneResearchType _type;

        [ProtoMember(1, IsRequired = true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public GeneResearchType type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// player_id is required and always written, including when it is 0.
    /// </summary>
    [ProtoContract(Name="ReqRobGeneResearchClientCmd")]
    [global::System.Serializable]
    public class ReqRobGeneResearchClientCmd : IExtensible
    {
        private uint _player_id;

        [ProtoMember(1, IsRequired = true, Name="player_id", DataFormat=DataFormat.TwosComplement)]
        public uint player_id
        {
            get { return this._player_id; }
            set { this._player_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Like QueryResearchListClientCmd, this has no fields and its meaning lies entirely in its
    /// message type.
    /// </summary>
    [ProtoContract(Name="ReqGeneResearchAwardTakeClientCmd")]
    [global::System.Serializable]
    public class ReqGeneResearchAwardTakeClientCmd : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="SendGeneResearchRobLogClientCmd")]
    [global::System.Serializable]
    public class SendGeneResearchRobLogClientCmd : IExtensible
    {
        /// <summary>
        /// Repeated nested messages, filled and never null in the same way as
        /// SendResearchListClientCmd.data_list.
        /// </summary>
        private readonly List<GeneResearchRobLog> _log = new List<GeneResearchRobLog>();

        [ProtoMember(1, Name="log", DataFormat=DataFormat.Default)]
        public List<GeneResearchRobLog> log
        {
            get { return this._log; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Both fields are optional with DefaultValue 0, so protobuf-net leaves a field off the wire
    /// when it is 0. If a field is absent on read, the property keeps its constructor value, which
    /// is also 0, so zero round-trips either way.
    /// </summary>
    [ProtoContract(Name="SkillProperty")]
    [global::System.Serializable]
    public class SkillProperty : IExtensible
    {
        private uint _skill_key;

        [DefaultValue(0L), ProtoMember(1, IsRequired = false, Name="skill_key", DataFormat=DataFormat.TwosComplement)]
        public uint skill_key
        {
            get { return this._skill_key; }
            set { this._skill_key = value; }
        }

        private uint _cold_time;

        [DefaultValue(0L), ProtoMember(2, IsRequired = false, Name="cold_time", DataFormat=DataFormat.TwosComplement)]
        public uint cold_time
        {
            get { return this._cold_time; }
            set { this._cold_time = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="GeneResearchRobLog")]
    [global::System.Serializable]
    public class GeneResearchRobLog : IExtensible
    {
        /// <summary>
        /// A null array is not written, and an absent field 1 leaves rober null after reading, so
        /// readers must allow for null.
        /// </summary>
        private byte[] _rober;

        [DefaultValue((string)null), ProtoMember(1, IsRequired = false, Name="rober", DataFormat=DataFormat.Default)]
        public byte[] rober
        {
            get { return this._rober; }
            set { this._rober = value; }
        }

        private uint _item;

        [DefaultValue(0L), ProtoMember(2, IsRequired = false, Name="item", DataFormat=DataFormat.TwosComplement)]
        public uint item
        {
            get { return this._item; }
            set { this._item = value; }
        }

        private uint _count;

        [DefaultValue(0L), ProtoMember(3, IsRequired = false, Name="count", DataFormat=DataFormat.TwosComplement)]
        public uint count
        {
            get { return this._count; }
            set { this._count = value; }
        }

        private uint _time;

        [DefaultValue(0L), ProtoMember(4, IsRequired = false, Name="time", DataFormat=DataFormat.TwosComplement)]
        public uint time
        {
            get { return this._time; }
            set { this._time = value; }
        }

        /// <summary>
        /// Only true is ever transmitted; false matches the default and is omitted.
        /// </summary>
        private bool _is_new;

        [DefaultValue(false), ProtoMember(5, IsRequired = false, Name="is_new", DataFormat=DataFormat.Default)]
        public bool is_new
        {
            get { return this._is_new; }
            set { this._is_new = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Nested inside SpiritStoneData.attr. Each of its four optional fields is omitted when zero,
    /// so an attribute whose values are all zero encodes as an empty message.
    /// </summary>
    [ProtoContract(Name="SpiritStoneAttr")]
    [System.Serializable]
    public class SpiritStoneAttr : IExtensible
    {
        private uint _type;

        [DefaultValue(0L), ProtoMember(1, IsRequired = false, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        private uint _base_value;

        [DefaultValue(0L), ProtoMember(2, IsRequired = false, Name="base_value", DataFormat=DataFormat.TwosComplement)]
        public uint base_value
        {
            get { return this._base_value; }
            set { this._base_value = value; }
        }

        private uint _extra_value;

        [DefaultValue(0L), ProtoMember(3, IsRequired = false, Name="extra_value", DataFormat=DataFormat.TwosComplement)]
        public uint extra_value
        {
            get { return this._extra_value; }
            set { this._extra_value = value;}
        }

        private uint _quality;

        [DefaultValue(0L), ProtoMember(4, IsRequired = false, Name="quality", DataFormat=DataFormat.TwosComplement)]
        public uint quality
        {
            get { return this._quality; }
            set { this._quality = value; }
        }
        
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Used as an entry of RefreshSpiritStoneListClientCmd.spirit_stone, as
    /// UpdateSpiritStoneDataClientCmd.data, and as the old and new state in
    /// ReformSpiritStoneResultClientCmd. Fields 1 to 5 are optional and omitted at zero, so a
    /// thisid of 0 cannot be told apart from a missing one.
    /// </summary>
    [ProtoContract(Name="SpiritStoneData")]
    [System.Serializable]
    public class SpiritStoneData : IExtensible
    {
        private uint _thisid;

        [DefaultValue(0L), ProtoMember(1, IsRequired = false, Name="thisid", DataFormat=DataFormat.TwosComplement)]
        public uint thisid
        {
            get { return this._thisid; }
            set { this._thisid = value; }
        }

        private uint _baseid;

        [DefaultValue(0L), ProtoMember(2, IsRequired = false, Name="baseid", DataFormat=DataFormat.TwosComplement)]
        public uint baseid
        {
            get { return this._baseid; }
            set { this._baseid = value; }
        }

        private uint _level;

        [DefaultValue(0L), ProtoMember(3, IsRequired = false, Name="level", DataFormat=DataFormat.TwosComplement)]
        public uint level
        {
            get { return this._level; }
            set { this._level = value;}
        }

        private uint _exp;

        [DefaultValue(0L), ProtoMember(4, IsRequired = false, Name="exp", DataFormat=DataFormat.TwosComplement)]
        public uint exp
        {
            get { return this._exp; }
            set { this._exp = value; }
        }

        private uint _next_exp;

        [DefaultValue(0L), ProtoMember(5, IsRequired = false, Name="next_exp", DataFormat=DataFormat.TwosComplement)]
        public uint next_exp
        {
            get { return this._next_exp;}
            set { this._next_exp = value;}
        }

        /// <summary>
        /// Repeated nested SpiritStoneAttr messages under tag 6. The list is created with the
        /// object and extended in place on read.
        /// </summary>
        private readonly List<SpiritStoneAttr> _attr = new List<SpiritStoneAttr>();
        [ProtoMember(6, Name="attr", DataFormat=DataFormat.Default)]
        public List<SpiritStoneAttr> attr
        {
            get { return this._attr; }
        }
        
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// count (field 1) and the spirit_stone list (field 2) are serialized independently; nothing
    /// here ties count to the number of list entries.
    /// </summary>
    [ProtoContract(Name="RefreshSpiritStoneListClientCmd")]
    [global::System.Serializable]
    public class RefreshSpiritStoneListClientCmd : IExtensible
    {
        private uint _count;

        [DefaultValue(0L), ProtoMember(1, IsRequired = false, Name="count", DataFormat=DataFormat.TwosComplement)]
        public uint count
        {
            get { return this._count; }
            set { this._count = value; }
        }

        private readonly List<SpiritStoneData> _spirit_stone = new List<SpiritStoneData>();
        [ProtoMember(2, Name="spirit_stone", DataFormat=DataFormat.Default)]
        public List<SpiritStoneData> spirit_stone
        {
            get { return this._spirit_stone; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="UpdateSpiritStoneDataClientCmd")]
    [global::System.Serializable]
    public class UpdateSpiritStoneDataClientCmd : IExtensible
    {
        /// <summary>
        /// A null reference is not written, and an absent field 1 leaves data null after reading.
        /// </summary>
        private SpiritStoneData _data;

        [DefaultValue(null), ProtoMember(1, IsRequired = false, Name="data", DataFormat=DataFormat.Default)]
        public SpiritStoneData data
        {
            get { return this._data; }
            set { this._data = value; }
        }

        /// <summary>
        /// Initialized to true to match DefaultValue(true), so a true value is left off the wire. A
        /// message without field 2 must therefore read back as true, which relies on this
        /// initializer because protobuf-net leaves absent fields at whatever the constructor set.
        /// As a result, only false is ever actually transmitted.
        /// </summary>
        private bool _is_hint = true;

        [DefaultValue(true), ProtoMember(2, IsRequired = false, Name="is_hint", DataFormat=DataFormat.Default)]
        public bool is_hint
        {
            get { return this._is_hint; }
            set { this._is_hint = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="DelSpiritStoneClientCmd")]
    [global::System.Serializable]
    public class DelSpiritStoneClientCmd : IExtensible
    {
        /// <summary>
        /// A repeated uint without IsPacked, so each id is written as its own tagged varint. For
        /// example, ids 5 and 7 encode as 08 05 08 07, and an empty list writes nothing.
        /// </summary>
        private readonly List<uint> _thisid = new List<uint>();
        [ProtoMember(1, Name="thisid", DataFormat=DataFormat.TwosComplement)]
        public List<uint> thisid
        {
            get { return this._thisid; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// All three fields are optional. false for is_weapon and 0 for either id are omitted, so the
    /// receiver sees them as absent.
    /// </summary>
    [ProtoContract(Name="ReformSpiritStoneClientCmd")]
    [global::System.Serializable]
    public class ReformSpiritStoneClientCmd : IExtensible
    {
        private bool _is_weapon;

        [DefaultValue(false), ProtoMember(1, IsRequired = false, Name="is_weapon", DataFormat=DataFormat.Default)]
        public bool is_weapon
        {
            get { return this._is_weapon; }
            set { this._is_weapon = value; }
        }

        private uint _thisid;

        [DefaultValue(0L), ProtoMember(2, IsRequired = false, Name="thisid", DataFormat=DataFormat.TwosComplement)]
        public uint thisid
        {
            get { return this._thisid; }
            set { this._thisid = value; }
        }

        private uint _material_thisid;

        [DefaultValue(0L), ProtoMember(3, IsRequired = false, Name="material_thisid", DataFormat=DataFormat.TwosComplement)]
        public uint material_thisid
        {
            get { return this._material_thisid; }
            set { this._material_thisid = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// old_data and new_data are separate optional nested SpiritStoneData messages; either one left
    /// null is simply not written and reads back as null.
    /// </summary>
    [ProtoContract(Name="ReformSpiritStoneResultClientCmd")]
    [global::System.Serializable]
    public class ReformSpiritStoneResultClientCmd : IExtensible
    {
        private bool _is_weapon;

        [DefaultValue(false), ProtoMember(1, IsRequired = false, Name="is_weapon", DataFormat=DataFormat.Default)]
        public bool is_weapon
        {
            get { return this._is_weapon; }
            set { this._is_weapon = value; }
        }

        private uint _thisid;

        [DefaultValue(0L), ProtoMember(2, IsRequired = false, Name = "thisid", DataFormat = DataFormat.TwosComplement)]
        public uint thisid
        {
            get { return this._thisid; }
            set { this._thisid = value; }
        }

        private SpiritStoneData _old_data;

        [DefaultValue(null), ProtoMember(3, IsRequired = false, Name="old_data", DataFormat=DataFormat.Default)]
        public SpiritStoneData old_data
        {
            get { return this._old_data; }
            set { this._old_data = value; }
        }

        private SpiritStoneData _new_data;

        [DefaultValue(null), ProtoMember(4, IsRequired = false, Name="new_data", DataFormat=DataFormat.Default)]
        public SpiritStoneData new_data
        {
            get { return this._new_data; }
            set { this._new_data = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
