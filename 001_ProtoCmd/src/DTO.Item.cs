/*
 * Declares protobuf-net message contracts: plain classes whose private backing fields are exposed
 * through properties tagged with ProtoMember numbers, so a ProtoBuf serializer can write and read
 * them without further code. The accessors only get and set; protobuf-net reads the attributes to
 * build the wire layout and writes members in tag order, not declaration order. Each message
 * implements IExtensible and keeps an extensionObject that receives fields whose tags match no
 * member here, so those fields are written out again on re-serialization. Some messages nest
 * ItemLocation, ItemAttrPair or lists of ItemSerialize values under their own tags.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
    /// <summary>
    /// Four optional fields. The two ItemLocation members are written as nested, length-delimited
    /// values, so when loc is set the wire carries tag byte 0x1A ((3&lt;&lt;3)|2), then the nested
    /// value's length, then its bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"RefreshLocationItemClientCmd")]
    public class RefreshLocationItemClientCmd : IExtensible
    {
        /// <summary>
        /// _action and _thisid start at 0, which equals their DefaultValue. A message built without
        /// setting them writes nothing for tags 1 and 2, and a reader sees 0 either way, so zero
        /// and absent cannot be told apart.
        /// </summary>
        private uint _action;
        private uint _thisid;
        /// <summary>
        /// Starts at default(ItemLocation), which matches the DefaultValue(null) on its property,
        /// so an unset location is left off the wire and keeps that default after reading.
        /// </summary>
        private ItemLocation _loc = default(ItemLocation);

        private ItemLocation _oldloc = default(ItemLocation);
        /// <summary>
        /// Stores fields whose tag numbers match no ProtoMember here. protobuf-net creates it on
        /// demand through GetExtensionObject and writes its contents back out, so a message that is
        /// read and re-sent keeps fields it does not itself declare.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// With IsRequired false, protobuf-net compares the value to this DefaultValue and omits
        /// the field when they are equal. TwosComplement is a plain varint: action = 300 encodes as
        /// tag 0x08, then 0xAC 0x02, seven bits per byte, low group first, with the high bit
        /// marking that more bytes follow.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name=@"action", DataFormat = DataFormat.TwosComplement)]
        public uint action
        {
            get { return _action; }
            set { _action = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
        public uint thisid
        {
            get { return _thisid; }
            set { _thisid = value; }
        }
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"loc", DataFormat = DataFormat.Default)]
        public ItemLocation loc
        {
            get { return _loc; }
            set { _loc = value; }
        }

        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name=@"oldloc", DataFormat = DataFormat.Default)]
        public ItemLocation oldloc
        {
            get { return _oldloc; }
            set { _oldloc = value; }
        }
        /// <summary>
        /// Explicit IExtensible implementation, so it is reachable only through the interface. The
        /// field is passed by ref so the helper can allocate the extension store on first use when
        /// createIfMissing is true, and otherwise return whatever is there, possibly null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Only two varint fields. A num of 0 is indistinguishable on the wire from num never having
    /// been set, because values equal to their default are skipped.
    /// </summary>
    [Serializable, ProtoContract(Name=@"UseItemClientCmd")]
    public class UseItemClientCmd : IExtensible
    {
    
        private uint _thisid;
        private uint _num;
        private IExtension extensionObject;

        /// <summary>
        /// The order of the ProtoMember and DefaultValue attributes has no effect. Tag numbers
        /// alone fix wire identity, so renaming a property is harmless, but changing 1 or 2 breaks
        /// peers that still use the old numbers.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint thisid
        {
            get { return _thisid; }
            set { _thisid = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs an item id with a destination ItemLocation. Leaving dst unset omits tag 2 entirely, so
    /// a receiver gets only thisid.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MoveItemClientCmd")]
    public class MoveItemClientCmd : IExtensible
    {
        private uint _thisid;
        private ItemLocation _dst = default(ItemLocation);
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint thisid
        {
            get { return _thisid; }
            set { _thisid = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"dst", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ItemLocation dst
        {
            get { return _dst; }
            set { _dst = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Signed fields use TwosComplement rather than ZigZag, so a negative value is sign-extended to
    /// 64 bits. ret = -1 costs the tag byte plus ten varint bytes, while ret = 1 costs one.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ResponseItemOperationItemClientCmd")]
    public class ResponseItemOperationItemClientCmd : IExtensible
    {
    
        /// <summary>
        /// ret and op_type are int here, whereas EquipImproveResponseClientCmd types its ret as
        /// uint. Changing either type keeps non-negative values readable but reinterprets
        /// negatives, since -1 read as a uint becomes 4294967295.
        /// </summary>
        private int _ret;
        private int _op_type;
        private IExtension extensionObject;
    
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"op_type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int op_type
        {
            get { return _op_type; }
            set { _op_type = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Same two-varint shape as UseItemClientCmd, with underscored member names. The Name values
    /// matter only for schema or text output, not for the binary layout.
    /// </summary>
    [Serializable, ProtoContract(Name=@"UseItemToNpcClientCmd")]
    public class UseItemToNpcClientCmd : IExtensible
    {
        private uint _this_id;
        private uint _npc_id;
        private IExtension extensionObject;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name=@"this_id", DataFormat = DataFormat.TwosComplement)]
        public uint this_id
        {
            get { return _this_id; }
            set { _this_id = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"npc_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint npc_id
        {
            get { return _npc_id; }
            set { _npc_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Matches UseItemClientCmd tag for tag and type for type, so the two decode each other's
    /// bytes. Only the contract name differs, and it never goes on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SellItemClientCmd")]
    public class SellItemClientCmd : IExtensible
    {
        private uint _thisid;
        private uint _num;
        private IExtension extensionObject;
    
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
        public uint thisid
        {
            get { return _thisid; }
            set { _thisid = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Carries only a repeated field. An empty list writes zero bytes, so an empty message and one
    /// with no ids are identical.
    /// </summary>
    [Serializable, ProtoContract(Name=@"BatchSellItemClientCmd")]
    public class BatchSellItemClientCmd : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Readonly and created inline, so the property needs no setter: protobuf-net adds decoded
        /// items to this existing list. Deserializing into an instance that already holds ids
        /// appends to them rather than replacing them.
        /// </summary>
        private readonly List<uint> _thisid = new List<uint>();

        /// <summary>
        /// No IsPacked is set, so each id is written with its own tag: ids {5, 300} become 0x08
        /// 0x05 0x08 0xAC 0x02. No default-skipping applies to list elements, so a 0 inside the
        /// list is still written.
        /// </summary>
        [ProtoMember(1, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
        public List<uint> thisid
        {
            get { return _thisid; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [Serializable, ProtoContract(Name=@"GuildStorOperItemClientCmd")]
    public class GuildStorOperItemClientCmd : IExtensible
    {

        /// <summary>
        /// Inside this class the name Type binds to the nested enum and hides System.Type, so this
        /// field and its property are enum-typed. Code in this class that needs reflection's Type
        /// must write System.Type in full.
        /// </summary>
        private Type _type = Type.Close;
        private IExtension extensionObject;

        /// <summary>
        /// Close is both the initial value and the DefaultValue, so Close is never written and an
        /// empty message decodes as Close. Only Open puts tag 0x08 with byte 0x01 on the wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(Type.Close)]
        [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public Type type
        {
            get { return _type; }
            set { _type = value; }
        }

            /// <summary>
            /// Enum members travel as their numeric Value in a varint. Renumbering Close or Open
            /// changes what existing peers read, while renaming them does not.
            /// </summary>
            [ProtoContract(Name=@"Type")]
            public enum Type
            {
                
                        
                [ProtoEnum(Name=@"Close", Value=0)]
                Close = 0,
                        
                [ProtoEnum(Name=@"Open", Value=1)]
                Open = 1,
            }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Mixes two scalar settings with a repeated nested list. The list field is declared first, but
    /// protobuf-net writes in tag order, so cap and append precede data on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FreshGuildStorItemClientCmd")]
    public class FreshGuildStorItemClientCmd : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Same read-only list pattern as BatchSellItemClientCmd. Decoded ItemSerialize entries are
        /// appended, and each element is written as its own length-delimited record under tag 3
        /// (byte 0x1A).
        /// </summary>
        private readonly List<ItemSerialize> _data = new List<ItemSerialize>();
        private uint _cap;
        private bool _append;
    
        /// <summary>
        /// A cap of 0 is skipped on write and read back as 0, so a receiver cannot tell a zero cap
        /// from a missing one.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"cap", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cap
        {
            get { return _cap; }
            set { _cap = value; }
        }
        /// <summary>
        /// A bool with DataFormat.Default encodes as a one-byte varint, 0 or 1. false equals the
        /// default and is skipped, so only true adds the bytes 0x10 0x01.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [ProtoMember(2, IsRequired = false, Name=@"append", DataFormat = DataFormat.Default)]
        public bool append
        {
            get { return _append; }
            set { _append = value; }
        }

        [ProtoMember(3, Name=@"data", DataFormat = DataFormat.Default)]
        public List<ItemSerialize> data
        {
            get { return _data; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Two uints. With both at 0 the object serializes to zero bytes; when it sits inside another
    /// message, that message still spends its tag and a length byte of 0 on it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"EquipSuitAttr")]
    public class EquipSuitAttr : IExtensible
    {
    
        /// <summary>
        /// Inside the value property's setter, the bare name value is the implicit setter
        /// parameter, not the property. So _value = value stores the incoming number and does not
        /// recurse into the property.
        /// </summary>
        private uint _type;
        private uint _value;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// optype is int and ret is uint, so a negative optype takes ten varint bytes while ret can
    /// never be negative. The largest ret, 4294967295, takes five bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"EquipImproveResponseClientCmd")]
    public class EquipImproveResponseClientCmd : IExtensible
    {
    
        private int _optype;
        private uint _ret;
        private IExtension extensionObject;
    
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"optype", DataFormat = DataFormat.TwosComplement)]
        public int optype
        {
            get { return _optype; }
            set { _optype = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Three uint ids under tags 1 to 3, each omitted independently when zero. A message with only
    /// equip_id set, and below 128, is two bytes: tag 0x08 and the id.
    /// </summary>
    [Serializable, ProtoContract(Name=@"EquipImproveReformClientCmd")]
    public class EquipImproveReformClientCmd : IExtensible
    {
        private uint _equip_id;
        private uint _attr_id;
        private uint _cost_equip_id;
        private IExtension extensionObject;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name=@"equip_id", DataFormat = DataFormat.TwosComplement)]
        public uint equip_id
        {
            get { return _equip_id; }
            set { _equip_id = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"attr_id", DataFormat = DataFormat.TwosComplement)]
        public uint attr_id
        {
            get { return _attr_id; }
            set { _attr_id = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"cost_equip_id", DataFormat = DataFormat.TwosComplement)]
        public uint cost_equip_id
        {
            get { return _cost_equip_id; }
            set { _cost_equip_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// is_confirm false is not written, so a message carrying only equip_id is byte-identical to
    /// one that explicitly sets is_confirm to false.
    /// </summary>
    [Serializable, ProtoContract(Name=@"EquipImproveReformConfirmClientCmd")]
    public class EquipImproveReformConfirmClientCmd : IExtensible
    {
    
        private uint _equip_id;
        private bool _is_confirm;
        private IExtension extensionObject;
    
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name=@"equip_id", DataFormat = DataFormat.TwosComplement)]
        public uint equip_id
        {
            get { return _equip_id; }
            set { _equip_id = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"is_confirm", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_confirm
        {
            get { return _is_confirm; }
            set { _is_confirm = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Carries two nested ItemAttrPair values. Either can be left at its default; its tag is then
    /// absent, and the reader keeps the default as well.
    /// </summary>
    [Serializable, ProtoContract(Name=@"EquipImproveReformResultClientCmd")]
    public class EquipImproveReformResultClientCmd : IExtensible
    {
    
        private ItemAttrPair _old_attr = default(ItemAttrPair);
        private ItemAttrPair _new_attr = default(ItemAttrPair);
        private IExtension extensionObject;
    
        [ProtoMember(1, IsRequired = false, Name=@"old_attr", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ItemAttrPair old_attr
        {
            get { return _old_attr; }
            set { _old_attr = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"new_attr", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ItemAttrPair new_attr
        {
            get { return _new_attr; }
            set { _new_attr = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Field numbering restarts at 1 in each contract, so cost_equip_id is tag 2 here but tag 3 in
    /// EquipImproveReformClientCmd. The two messages do not share a layout.
    /// </summary>
    [Serializable, ProtoContract(Name=@"EquipImproveReformTransferClientCmd")]
    public class EquipImproveReformTransferClientCmd : IExtensible
    {
    
        private uint _equip_id;
        private uint _cost_equip_id;
        private IExtension extensionObject;
    
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name=@"equip_id", DataFormat = DataFormat.TwosComplement)]
        public uint equip_id
        {
            get { return _equip_id; }
            set { _equip_id = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"cost_equip_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cost_equip_id
        {
            get { return _cost_equip_id; }
            set { _cost_equip_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// A single optional varint, so an instance with thisid 0 serializes to an empty byte array.
    /// </summary>
    [Serializable, ProtoContract(Name=@"EquipImproveReformClearClientCmd")]
    public class EquipImproveReformClearClientCmd : IExtensible
    {
    
        private uint _thisid;
        private IExtension extensionObject;
    
        [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint thisid
        {
            get { return _thisid; }
            set { _thisid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// pos and is_auto are both skipped at their defaults, so pos 0 with is_auto false yields an
    /// empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name=@"EquipImproveStrengthenClientCmd")]
    public class EquipImproveStrengthenClientCmd : IExtensible
    {
    
        private uint _pos;
        private bool _is_auto;
        private IExtension extensionObject;
    
        [ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"is_auto", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_auto
        {
            get { return _is_auto; }
            set { _is_auto = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Three independent optional fields. The two bools take tags 2 and 3, and each costs two bytes
    /// only when true.
    /// </summary>
    [Serializable, ProtoContract(Name=@"StrengthenWeaponClientCmd")]
    public class StrengthenWeaponClientCmd : IExtensible
    {
        private uint _weapon_thisid;
        private bool _is_use_prop;
        private bool _is_advance;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"weapon_thisid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint weapon_thisid
        {
            get { return _weapon_thisid; }
            set { _weapon_thisid = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"is_use_prop", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_use_prop
        {
            get { return _is_use_prop; }
            set { _is_use_prop = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"is_advance", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_advance
        {
            get { return _is_advance; }
            set { _is_advance = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// ReformWeaponClientCmd and ReformEquipClientCmd have the same one-uint layout under tag 1.
    /// Bytes written for one decode into the other unchanged, since only property and contract
    /// names differ.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ReformWeaponClientCmd")]
    public class ReformWeaponClientCmd : IExtensible
    {
    
        private uint _weapon_thisid;
        private IExtension extensionObject;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name=@"weapon_thisid", DataFormat = DataFormat.TwosComplement)]
        public uint weapon_thisid
        {
            get { return _weapon_thisid; }
            set { _weapon_thisid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// A single uint under tag 1, varint-encoded. An equip_thisid of 127 fits in one byte after the
    /// tag, while 128 needs two (0x80 0x01).
    /// </summary>
    [Serializable, ProtoContract(Name=@"ReformEquipClientCmd")]
    public class ReformEquipClientCmd : IExtensible
    {
    
        private uint _equip_thisid;
        private IExtension extensionObject;
    
        [ProtoMember(1, IsRequired = false, Name=@"equip_thisid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint equip_thisid
        {
            get { return _equip_thisid; }
            set { _equip_thisid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
