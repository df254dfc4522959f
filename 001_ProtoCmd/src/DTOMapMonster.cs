/*
 * Defines protobuf-net message contracts for map and market data: a point record with an id and
 * unsigned coordinates, a monster wrapper around a nested MapNpc, dropped-item entries, single
 * bids, goods listings that carry their own bid list, market type/subtype pairs, and a two-field
 * reply to a market operation. Each class is a plain property bag with no logic. The ProtoMember
 * numbers fix the wire tags, so compatibility depends on those numbers and not on property names.
 * Optional members declare a DefaultValue equal to their field initializer, so protobuf-net leaves
 * out any member still at that value, and a reader that finds no tag keeps the initializer. Each
 * class also keeps an IExtension slot, so fields with tags it does not declare survive a read
 * followed by a write.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using ProtoCmd;

namespace ProtoCmd
{
    /// <summary>
    /// All three members are optional varints. A zero id or coordinate is not written at all, so a
    /// receiver cannot tell zero apart from a missing field.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MapNpcItemData")]
    public class MapNpcItemData : IExtensible
    {
        /// <summary>
        /// The initializer and the DefaultValue below must stay equal. If they drift apart, the
        /// value the writer skips and the value the reader assumes for a missing tag stop matching,
        /// and round trips change the data.
        /// </summary>
        private uint _id = default(uint);
        /// <summary>
        /// TwosComplement on a uint gives a plain varint. Values 0 to 127 take one byte, while 300
        /// takes two bytes, 0xAC 0x02, because each byte carries seven bits of the value.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _pos_X = default(uint);
        [ProtoMember(2, IsRequired = false, Name=@"pos_X", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint pos_X
        {
            get { return _pos_X; }
            set { _pos_X = value; }
        }
        private uint _pos_Y = default(uint);
        [ProtoMember(3, IsRequired = false, Name=@"pos_Y", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint pos_Y
        {
            get { return _pos_Y; }
            set { _pos_Y = value; }
        }
        /// <summary>
        /// This stays null until protobuf-net calls GetExtensionObject with createIfMissing true,
        /// for example when it meets an unknown tag while reading. It then holds those raw fields
        /// so they are written back out unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Wraps exactly one nested message at tag 1. A null npcdata writes nothing, and reading a
    /// message without tag 1 leaves it null, so callers must null-check before they use it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MapMonster")]
    public class MapMonster : IExtensible
    {
        /// <summary>
        /// The nested MapNpc is encoded length-prefixed under tag 1. Its own optional fields are
        /// omitted when zero, so a freshly constructed MapNpc still costs only its tag and a zero
        /// length.
        /// </summary>
        private MapNpc _npcdata = null;
        [ProtoMember(1, IsRequired = false, Name=@"npcdata", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public MapNpc npcdata
        {
            get { return _npcdata; }
            set { _npcdata = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Holds a nested Base at tag 1 plus six varint fields at tags 2 to 7. New members need fresh
    /// tag numbers above 7, because reusing a number would make older readers decode the new field
    /// into the wrong property.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MapLost")]
    public class MapLost : IExtensible
    {
        private MapEntryBase _Base = null;
        [ProtoMember(1, IsRequired = false, Name=@"Base", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public MapEntryBase Base
        {
            get { return _Base; }
            set { _Base = value; }
        }
        private uint _item_id = default(uint);
        [ProtoMember(2, IsRequired = false, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
        private uint _owner_id = default(uint);
        [ProtoMember(3, IsRequired = false, Name=@"owner_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint owner_id
        {
            get { return _owner_id; }
            set { _owner_id = value; }
        }
        private uint _owner_type = default(uint);
        [ProtoMember(4, IsRequired = false, Name=@"owner_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint owner_type
        {
            get { return _owner_type; }
            set { _owner_type = value; }
        }
        private uint _attch_money = default(uint);
        [ProtoMember(5, IsRequired = false, Name=@"attch_money", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint attch_money
        {
            get { return _attch_money; }
            set { _attch_money = value; }
        }
        private uint _item_quality = default(uint);
        [ProtoMember(6, IsRequired = false, Name=@"item_quality", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint item_quality
        {
            get { return _item_quality; }
            set { _item_quality = value; }
        }
        private uint _attch_money_type = default(uint);
        [ProtoMember(7, IsRequired = false, Name=@"attch_money_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint attch_money_type
        {
            get { return _attch_money_type; }
            set { _attch_money_type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// A single bid entry. Numeric fields at zero and a playername equal to "" are omitted, and a
    /// message without tag 2 decodes playername to the empty string rather than to null.
    /// </summary>
    [Serializable, ProtoContract(Name=@"BidData")]
    public class BidData : IExtensible
    {
        private uint _playerid = default(uint);
        [ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private string _playername = "";
        [ProtoMember(2, IsRequired = false, Name=@"playername", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string playername
        {
            get { return _playername; }
            set { _playername = value; }
        }
        private uint _price = default(uint);
        [ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// A 64-bit varint. Small values stay short, but values near ulong.MaxValue take ten bytes
        /// on the wire.
        /// </summary>
        private ulong _time = default(ulong);
        [ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong time
        {
            get { return _time; }
            set { _time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Wraps a repeated field in its own message so GoodsData can hold it at one tag. An empty list
    /// writes nothing under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"BidList")]
    public class BidList : IExtensible
    {
        /// <summary>
        /// The list is readonly and created with the object, so it is never null. It has no setter,
        /// which means protobuf-net fills it by adding decoded items. Deserializing into an already
        /// filled instance therefore appends to it rather than replacing it.
        /// </summary>
        private readonly List<BidData> _bid_data = new List<BidData>();
        [ProtoMember(1, Name=@"bid_data", DataFormat = DataFormat.Default)]
        public List<BidData> bid_data
        {
            get { return _bid_data; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// A market listing with six varint fields and two nested messages, data and bid_list. Both
    /// nested messages are null by default and are left out when null.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GoodsData")]
    public class GoodsData : IExtensible
    {
        private uint _seller_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name=@"seller_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint seller_id
        {
            get { return _seller_id; }
            set { _seller_id = value; }
        }
        private string _seller_name = "";
        [ProtoMember(2, IsRequired = false, Name=@"seller_name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string seller_name
        {
            get { return _seller_name; }
            set { _seller_name = value; }
        }
        private uint _sell_type = default(uint);
        [ProtoMember(3, IsRequired = false, Name=@"sell_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint sell_type
        {
            get { return _sell_type; }
            set { _sell_type = value; }
        }
        private uint _start_price = default(uint);
        [ProtoMember(4, IsRequired = false, Name=@"start_price", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint start_price
        {
            get { return _start_price; }
            set { _start_price = value; }
        }
        private uint _cur_price = default(uint);
        [ProtoMember(5, IsRequired = false, Name=@"cur_price", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint cur_price
        {
            get { return _cur_price; }
            set { _cur_price = value; }
        }
        private uint _remain_time = default(uint);
        [ProtoMember(6, IsRequired = false, Name=@"remain_time", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint remain_time
        {
            get { return _remain_time; }
            set { _remain_time = value; }
        }
        private ItemSerialize _data = null;
        [ProtoMember(7, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ItemSerialize data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// A null bid_list writes nothing. A non-null but empty BidList is still written as tag 8
        /// with zero length, so a receiver can tell "no list sent" apart from "list sent but
        /// empty".
        /// </summary>
        private BidList _bid_list = null;
        [ProtoMember(8, IsRequired = false, Name=@"bid_list", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public BidList bid_list
        {
            get { return _bid_list; }
            set { _bid_list = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Pairs one type with any number of subtypes. Unlike most members here, type is required.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MarketItemPair")]
    public class MarketItemPair : IExtensible
    {
        /// <summary>
        /// There is no DefaultValue attribute, and tag 1 is IsRequired. As a result, type is always
        /// written, even when it is 0.
        /// </summary>
        private uint _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The subtypes form a repeated field that is not marked packed, so every element gets its
        /// own tag-2 header. Three subtypes below 128 therefore cost six bytes: three one-byte
        /// headers and three one-byte varints.
        /// </summary>
        private readonly List<uint> _subtype = new List<uint>();
        [ProtoMember(2, Name=@"subtype", DataFormat = DataFormat.TwosComplement)]
        public List<uint> subtype
        {
            get { return _subtype; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// A reply carrying an op_type and a ret code. Both are omitted when zero, so a reply with
    /// op_type 0 and ret 0 serializes to an empty message. This class does not define what the
    /// codes mean.
    /// </summary>
    [Serializable, ProtoContract(Name=@"RespondMarketOperateClientCmd")]
    public class RespondMarketOperateClientCmd : IExtensible
    {
        private uint _op_type = default(uint);
        [ProtoMember(1, IsRequired = false, Name=@"op_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint op_type
        {
            get { return _op_type; }
            set { _op_type = value; }
        }
        private uint _ret = default(uint);
        [ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
