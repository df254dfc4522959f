/*
 * Declares protobuf-net message contracts for mercenaries: a nested sync payload, plus requests
 * and responses keyed by id. SyncMercenaryDataToClientCmd carries a list of MercenaryData. Each
 * MercenaryData groups three optional sub-messages: base values, an item list and an attribute
 * list. A full sync is therefore a tree of nested length-prefixed messages. Requests name a
 * mercenary by id and add an enum, item ids or a slot index, and several responses repeat their
 * request's fields under the same tags. Scalars equal to their DefaultValue are not written, and
 * lists start empty and are filled in place on reading.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace ProtoCmd
{  
	/// <summary>
	/// 佣兵基本数据
	/// </summary>
	[Serializable, ProtoContract(Name=@"MercenaryBaseData")]
	public partial class MercenaryBaseData : IExtensible
	{
		/// <summary>
		/// thisid (tag 1) and id (tag 2) are separate uints. The reader maps values by tag alone,
		/// so the two tags must stay distinct and unchanged.
		/// </summary>
		private uint _thisid = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint thisid
		{
			get { return _thisid; }
			set { _thisid = value; }
		}
		private uint _id = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _level = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _exp = default(uint);
		[ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		/// <summary>
		/// The attributes are listed in a different order than on the neighbouring fields, which
		/// has no effect, since attributes are looked up by type.
		/// </summary>
		private uint _step = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(5, IsRequired = false, Name=@"step", DataFormat = DataFormat.TwosComplement)]
		public uint step
		{
			get { return _step; }
			set { _step = value; }
		}
		/// <summary>
		/// Kept as a plain uint, unlike the MercenaryState enum in MercenarySetStateClientCmd, so
		/// no enum conversion happens when this message is read.
		/// </summary>
		private uint _state = default(uint);
		[ProtoMember(6, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint state
		{
			get { return _state; }
			set { _state = value; }
		}
		private uint _fight = default(uint);
		[ProtoMember(7, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint fight
		{
			get { return _fight; }
			set { _fight = value; }
		}
		/// <summary>
		/// Like every scalar in this class, a zero is skipped on the wire, so an explicit 0 and an
		/// absent value look the same to the receiver.
		/// </summary>
		private uint _offline_time = default(uint);
		[ProtoMember(8, IsRequired = false, Name=@"offline_time", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint offline_time
		{
			get { return _offline_time; }
			set { _offline_time = value; }
		}
		private uint _offline_exp = default(uint);
		[ProtoMember(9, IsRequired = false, Name=@"offline_exp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint offline_exp
		{
			get { return _offline_exp; }
			set { _offline_exp = value; }
		}
		/// <summary>
		/// Tags 10 and 11 are the highest used in this message. A new field needs an unused tag,
		/// such as 12, because reusing one would make old readers misread it.
		/// </summary>
		private uint _cost_diamond = default(uint);
		[ProtoMember(10, IsRequired = false, Name=@"cost_diamond", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint cost_diamond
		{
			get { return _cost_diamond; }
			set { _cost_diamond = value; }
		}
		private uint _cost_money = default(uint);
		[ProtoMember(11, IsRequired = false, Name=@"cost_money", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint cost_money
		{
			get { return _cost_money; }
			set { _cost_money = value; }
		}
		/// <summary>
		/// Holds fields with undeclared tags so they survive a read-and-write round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 物品数据
	/// </summary>
	[Serializable, ProtoContract(Name=@"MercenaryItem")]
	public partial class MercenaryItem : IExtensible
	{
		/// <summary>
		/// Pairs an item_id with an index, both defaulting to 0. An entry for index 0 sends only
		/// item_id. An entry with both at 0 is written as an empty element, which still adds one
		/// item to the receiver's list.
		/// </summary>
		private uint _item_id = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
		public uint item_id
		{
			get { return _item_id; }
			set { _item_id = value; }
		}
		private uint _index = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"MercenaryItemData")]
	public partial class MercenaryItemData : IExtensible
	{
		/// <summary>
		/// Wrapping the list in its own message lets MercenaryData send no item section at all by
		/// leaving item_data null. A non-null but empty MercenaryItemData still writes tag 2 with
		/// zero length, and the receiver gets an empty object rather than null.
		/// </summary>
		private readonly List<MercenaryItem> _item = new List<MercenaryItem>();
		[ProtoMember(1, Name=@"item", DataFormat = DataFormat.Default)]
		public List<MercenaryItem> item
		{
			get { return _item; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 属性
	/// </summary>
	[Serializable, ProtoContract(Name=@"MercenaryAttrData")]
	public partial class MercenaryAttrData : IExtensible
	{
		/// <summary>
		/// Each MercenaryAttr is written as a length-prefixed sub-message under tag 1, in list
		/// order. Read-only, so decoding appends to this instance.
		/// </summary>
		private readonly List<MercenaryAttr> _attrs = new List<MercenaryAttr>();
		[ProtoMember(1, Name=@"attrs", DataFormat = DataFormat.Default)]
		public List<MercenaryAttr> attrs
		{
			get { return _attrs; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"MercenaryData")]
	public partial class MercenaryData : IExtensible
	{
		/// <summary>
		/// All three parts start null, and DefaultValue(null) lets a null part be skipped. Readers
		/// must null-check base_data, item_data and attrs_data, because a message without tag 1, 2
		/// or 3 leaves the matching part null.
		/// </summary>
		private MercenaryBaseData _base_data = null;
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name=@"base_data", DataFormat = DataFormat.Default)]
		public MercenaryBaseData base_data
		{
			get { return _base_data; }
			set { _base_data = value; }
		}
		private MercenaryItemData _item_data = null;
		[DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, Name=@"item_data", DataFormat = DataFormat.Default)]
		public MercenaryItemData item_data
		{
			get { return _item_data; }
			set { _item_data = value; }
		}
		private MercenaryAttrData _attrs_data = null;
		[ProtoMember(3, IsRequired = false, Name=@"attrs_data", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MercenaryAttrData attrs_data
		{
			get { return _attrs_data; }
			set { _attrs_data = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 同步佣兵数据
	/// </summary>
	[Serializable, ProtoContract(Name=@"SyncMercenaryDataToClientCmd")]
	public partial class SyncMercenaryDataToClientCmd : IExtensible
	{
		/// <summary>
		/// Each MercenaryData is written as its own tag-1 entry. For example, syncing three
		/// mercenaries writes tag 1 three times, each time with a nested message.
		/// </summary>
		private readonly List<MercenaryData> _mercenary = new List<MercenaryData>();
		[ProtoMember(1, Name=@"mercenary", DataFormat = DataFormat.Default)]
		public List<MercenaryData> mercenary
		{
			get { return _mercenary; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 同步佣兵属性
	/// </summary>
	[Serializable, ProtoContract(Name=@"SyncMercenaryMgrAttriToClientCmd")]
	public partial class SyncMercenaryMgrAttriToClientCmd : IExtensible
	{
		/// <summary>
		/// Same element type and tag as MercenaryAttrData.attrs, but it stands at the top level and
		/// carries no mercenary id, only the list.
		/// </summary>
		private readonly List<MercenaryAttr> _attrs = new List<MercenaryAttr>();
		[ProtoMember(1, Name=@"attrs", DataFormat = DataFormat.Default)]
		public List<MercenaryAttr> attrs
		{
			get { return _attrs; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 佣兵离线指导
	/// </summary>
	[Serializable, ProtoContract(Name=@"MercenaryAddExpOfflineClientCmd")]
	public partial class MercenaryAddExpOfflineClientCmd : IExtensible
	{
		private uint _id = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Starts at MercenaryAddExpType_Null, and that value is skipped on the wire. An absent tag
		/// 2 leaves the field at Null after reading. Other members are sent as their integer value
		/// in varint form.
		/// </summary>
		private MercenaryAddExpType _type = MercenaryAddExpType.MercenaryAddExpType_Null;
		[ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MercenaryAddExpType.MercenaryAddExpType_Null)]
		public MercenaryAddExpType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 佣兵物品训练
	/// </summary>
	[Serializable, ProtoContract(Name=@"MercenaryAddExpTrainClientCmd")]
	public partial class MercenaryAddExpTrainClientCmd : IExtensible
	{
		private uint _id = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Repeated uints, one varint entry per element. Duplicates are kept, so listing the same
		/// item id twice sends it twice, and an empty list sends only the id.
		/// </summary>
		private readonly List<uint> _item_id = new List<uint>();
		[ProtoMember(2, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
		public List<uint> item_id
		{
			get { return _item_id; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 佣兵升星
	/// </summary>
	[Serializable, ProtoContract(Name=@"MercenaryStepUpClientCmd")]
	public partial class MercenaryStepUpClientCmd : IExtensible
	{
		/// <summary>
		/// The only declared field, so a request for id 0 serializes to nothing.
		/// </summary>
		private uint _id = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RspMercenaryStepUpClientCmd")]
	public partial class RspMercenaryStepUpClientCmd : IExtensible
	{
		/// <summary>
		/// Uses the same tag and type as MercenaryStepUpClientCmd.id, so the two messages share one
		/// wire layout.
		/// </summary>
		private uint _id = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 设置状态
	/// </summary>
	[Serializable, ProtoContract(Name=@"MercenarySetStateClientCmd")]
	public partial class MercenarySetStateClientCmd : IExtensible
	{
		private uint _id = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The enum is sent as its integer value. MercenaryState_Null equals the default and is
		/// omitted, so a request that leaves state unset carries only the id.
		/// </summary>
		private MercenaryState _state = MercenaryState.MercenaryState_Null;
		[ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MercenaryState.MercenaryState_Null)]
		public MercenaryState state
		{
			get { return _state; }
			set { _state = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 绑定技能
	/// </summary>
	[Serializable, ProtoContract(Name=@"MercenaryUseBindItemClientCmd")]
	public partial class MercenaryUseBindItemClientCmd : IExtensible
	{
		private uint _id = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The code does not link index and item_id. Each is omitted independently when it is 0, so
		/// a slot-0 request sends only id and item_id.
		/// </summary>
		private uint _index = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private uint _item_id = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint item_id
		{
			get { return _item_id; }
			set { _item_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RspMercenaryUseBindItemClientCmd")]
	public partial class RspMercenaryUseBindItemClientCmd : IExtensible
	{
		/// <summary>
		/// Mirrors the request's three fields with the same tags 1 to 3, so any change to one
		/// class's tags has to be made in the other too.
		/// </summary>
		private uint _id = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _index = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private uint _item_id = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint item_id
		{
			get { return _item_id; }
			set { _item_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 使用金币玉佩作用
	/// </summary>
	[Serializable, ProtoContract(Name=@"MercenaryTranformClientCmd")]
	public partial class MercenaryTranformClientCmd : IExtensible
	{
		/// <summary>
		/// Single id field, omitted when 0.
		/// </summary>
		private uint _id = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RspMercenaryTranformClientCmd")]
	public partial class RspMercenaryTranformClientCmd : IExtensible
	{
		/// <summary>
		/// Same single tag-1 uint as MercenaryTranformClientCmd, so the response bytes can decode
		/// as either class.
		/// </summary>
		private uint _id = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
