/*
 * Declares protobuf-net message contracts: plain data classes that protobuf-net turns into
 * protocol buffer bytes and back, with no logic beyond holding values. Each property gets a wire
 * tag from ProtoMember, and the serializer reads and writes the private backing field through it.
 * Optional scalars carry a DefaultValue that matches their field initializer, so a value equal to
 * that default is left off the wire and comes back from the initializer when absent. Repeated
 * fields are readonly lists that the deserializer appends to. RateItemData and EquipPartData are
 * nested inside other messages. Every class keeps an extension object so fields read with unknown
 * tags survive a later re-serialize.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
/// <summary>
/// Four optional scalar fields under tags 1 to 4. An instance left at all defaults serializes to
/// zero bytes, because each field is skipped when it equals its DefaultValue.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="WingAdvanceClientCmd")]
public class WingAdvanceClientCmd : ProtoBuf.IExtensible
{
	public WingAdvanceClientCmd() {}
	
	/// <summary>
	/// The initializer and the DefaultValue attribute must stay equal. The writer skips a value
	/// equal to the attribute, and the reader leaves the initializer in place for an absent tag, so
	/// a mismatch would change values in transit.
	/// </summary>
	private uint _equip_thisid = default(uint);
	/// <summary>
	/// TwosComplement on a uint is a plain varint. For example, 300 is written as key byte 0x08
	/// (tag 1, varint wire type) followed by 0xAC 0x02.
	/// </summary>
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="equip_thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint equip_thisid
	{	
		get{ return _equip_thisid;}
		set{ _equip_thisid = value;}
	}
	private bool _is_auto = default(bool);
	/// <summary>
	/// A bool in Default format is a varint 0 or 1. False equals the DefaultValue, so only true is
	/// written, as 0x10 0x01.
	/// </summary>
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="is_auto", DataFormat = ProtoBuf.DataFormat.Default)]
	[System.ComponentModel.DefaultValue(default(bool))]
	public bool is_auto
	{	
		get{ return _is_auto;}
		set{ _is_auto = value;}
	}
	private uint _type = default(uint);
	[ProtoBuf.ProtoMember(3, IsRequired = false, Name="type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint type
	{	
		get{ return _type;}
		set{ _type = value;}
	}
	private uint _advance_high = default(uint);
	[ProtoBuf.ProtoMember(4, IsRequired = false, Name="advance_high", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint advance_high
	{	
		get{ return _advance_high;}
		set{ _advance_high = value;}
	}
	
	/// <summary>
	/// Holds fields the deserializer met under tags this class does not declare. It stays null
	/// until protobuf-net asks for it with createIfMissing set.
	/// </summary>
	private IExtension extensionObject;
	/// <summary>
	/// Explicit IExtensible implementation. Extensible.GetExtensionObject creates the storage
	/// through the ref only when createIfMissing is true, so reads of a message without unknown
	/// fields allocate nothing.
	/// </summary>
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// A single required field, so this message is never empty on the wire.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="ReqWingUnLockCmd")]
public class ReqWingUnLockCmd : ProtoBuf.IExtensible
{
	public ReqWingUnLockCmd() {}
	
	private uint _equip_thisid = default(uint);
	/// <summary>
	/// IsRequired with no DefaultValue means the value is written on every serialize, even when it
	/// is 0 (bytes 0x08 0x00). A receiver can therefore tell an explicit 0 from a missing field.
	/// </summary>
	[ProtoBuf.ProtoMember(1, IsRequired = true, Name="equip_thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public uint equip_thisid
	{	
		get{ return _equip_thisid;}
		set{ _equip_thisid = value;}
	}
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// No declared fields, so a fresh instance serializes to zero bytes. Anything a peer does send
/// lands in the extension object rather than being lost.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="RspWingUnLockCmd")]
public class RspWingUnLockCmd : ProtoBuf.IExtensible
{
	public RspWingUnLockCmd() {}
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Two optional fields. Omitting is_advance and sending false produce identical bytes, since false
/// is the default.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="EquipAdvanceClientCmd")]
public class EquipAdvanceClientCmd : ProtoBuf.IExtensible
{
	public EquipAdvanceClientCmd() {}
	
	private uint _pos = default(uint);
	/// <summary>
	/// An optional uint under tag 1. A pos of 0 is not written and reads back as 0, so 0 cannot be
	/// told apart from an absent field.
	/// </summary>
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint pos
	{	
		get{ return _pos;}
		set{ _pos = value;}
	}
	private bool _is_advance = default(bool);
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="is_advance", DataFormat = ProtoBuf.DataFormat.Default)]
	[System.ComponentModel.DefaultValue(default(bool))]
	public bool is_advance
	{	
		get{ return _is_advance;}
		set{ _is_advance = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Three optional uints under tags 1 to 3. A receiver sees any field left at 0 as simply missing.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="EquipImproveInlayClientCmd")]
public class EquipImproveInlayClientCmd : ProtoBuf.IExtensible
{
	public EquipImproveInlayClientCmd() {}
	
	private uint _pos = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint pos
	{	
		get{ return _pos;}
		set{ _pos = value;}
	}
	private uint _stone_baseid = default(uint);
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="stone_baseid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint stone_baseid
	{	
		get{ return _stone_baseid;}
		set{ _stone_baseid = value;}
	}
	private uint _hole_id = default(uint);
	[ProtoBuf.ProtoMember(3, IsRequired = false, Name="hole_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint hole_id
	{	
		get{ return _hole_id;}
		set{ _hole_id = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Same pos and hole_id layout as EquipImproveStoneAdvanceClientCmd's first two tags, but without
/// the third bool.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="EquipImproveTakeOutStoneClientCmd")]
public class EquipImproveTakeOutStoneClientCmd : ProtoBuf.IExtensible
{
	public EquipImproveTakeOutStoneClientCmd() {}
	
	private uint _pos = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint pos
	{	
		get{ return _pos;}
		set{ _pos = value;}
	}
	private uint _hole_id = default(uint);
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="hole_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint hole_id
	{	
		get{ return _hole_id;}
		set{ _hole_id = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Tags 1 to 4 mix scalars with a repeated list. num defaults to 1 rather than 0.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="EquipImproveCutStoneClientCmd")]
public class EquipImproveCutStoneClientCmd : ProtoBuf.IExtensible
{
	public EquipImproveCutStoneClientCmd() {}
	
	private uint _pos = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint pos
	{	
		get{ return _pos;}
		set{ _pos = value;}
	}
	private uint _hole_id = default(uint);
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="hole_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint hole_id
	{	
		get{ return _hole_id;}
		set{ _hole_id = value;}
	}
	/// <summary>
	/// Starts at 1 and declares DefaultValue 1. A num of 1 is never written, and an absent tag
	/// reads back as 1. Setting 0 is written explicitly as 0x18 0x00.
	/// </summary>
	private uint _num = (uint)1;
	[ProtoBuf.ProtoMember(3, IsRequired = false, Name="num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue((uint)1)]
	public uint num
	{	
		get{ return _num;}
		set{ _num = value;}
	}
	/// <summary>
	/// The list is created with the instance and has no setter, so the deserializer adds elements
	/// through the getter. Deserializing into an existing instance therefore appends. Elements are
	/// not packed: each is written with its own key byte 0x20. A negative element such as -1 is
	/// sign-extended and takes ten varint bytes.
	/// </summary>
	private readonly List<int> _value = new List<int>();
	[ProtoBuf.ProtoMember(4, Name="value", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public List<int> value
	{
		// Returns the live list, so callers fill or clear it in place before serializing.
		get{ return _value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoBuf.ProtoContract(Name="EquipImproveDecomposeClientCmd")]
public class EquipImproveDecomposeClientCmd : ProtoBuf.IExtensible
{
	public EquipImproveDecomposeClientCmd() {}
	
	/// <summary>
	/// Each id is written as a separate tag-1 varint in list order. An empty list writes nothing,
	/// and duplicates are kept as given.
	/// </summary>
	private readonly List<uint> _equip_thisid = new List<uint>();
	[ProtoBuf.ProtoMember(1, Name="equip_thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public List<uint> equip_thisid
	{
		get{ return _equip_thisid;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// A nested message carrying a pair of optional uints. ResultEquipDecomposeClientCmd's item list
/// holds a sequence of these.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="RateItemData")]
public class RateItemData : ProtoBuf.IExtensible
{
	public RateItemData() {}
	
	private uint _baseid = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="baseid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint baseid
	{	
		get{ return _baseid;}
		set{ _baseid = value;}
	}
	/// <summary>
	/// Defaults to 0, unlike the num fields that default to 1. A zero count is therefore omitted
	/// and read back as 0.
	/// </summary>
	private uint _num = default(uint);
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint num
	{	
		get{ return _num;}
		set{ _num = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoBuf.ProtoContract(Name="ResultEquipDecomposeClientCmd")]
public class ResultEquipDecomposeClientCmd : ProtoBuf.IExtensible
{
	public ResultEquipDecomposeClientCmd() {}
	
	/// <summary>
	/// Each RateItemData is written as its own length-delimited tag-1 entry, and list order is
	/// kept. An empty list yields an empty message.
	/// </summary>
	private readonly List<RateItemData> _item = new List<RateItemData>();
	[ProtoBuf.ProtoMember(1, Name="item", DataFormat = ProtoBuf.DataFormat.Default)]
	public List<RateItemData> item
	{
		get{ return _item;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Two optional uints under tags 1 and 2. Both are left off the wire when 0.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="EquipImproveStoneConvertClientCmd")]
public class EquipImproveStoneConvertClientCmd : ProtoBuf.IExtensible
{
	public EquipImproveStoneConvertClientCmd() {}
	
	private uint _src_thisid = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="src_thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint src_thisid
	{	
		get{ return _src_thisid;}
		set{ _src_thisid = value;}
	}
	private uint _dst_baseid = default(uint);
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="dst_baseid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint dst_baseid
	{	
		get{ return _dst_baseid;}
		set{ _dst_baseid = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Three optional fields. Only num has a non-zero default.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="EquipImproveMergeClientCmd")]
public class EquipImproveMergeClientCmd : ProtoBuf.IExtensible
{
	public EquipImproveMergeClientCmd() {}
	
	private uint _baseid = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="baseid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint baseid
	{	
		get{ return _baseid;}
		set{ _baseid = value;}
	}
	/// <summary>
	/// Defaults to 1 in both the initializer and DefaultValue. A request built without setting num
	/// reads as 1 on the other side and costs no bytes.
	/// </summary>
	private uint _num = (uint)1;
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue((uint)1)]
	public uint num
	{	
		get{ return _num;}
		set{ _num = value;}
	}
	private bool _is_auto = default(bool);
	[ProtoBuf.ProtoMember(3, IsRequired = false, Name="is_auto", DataFormat = ProtoBuf.DataFormat.Default)]
	[System.ComponentModel.DefaultValue(default(bool))]
	public bool is_auto
	{	
		get{ return _is_auto;}
		set{ _is_auto = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Three optional fields. The pos and hole_id tags match those of
/// EquipImproveTakeOutStoneClientCmd.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="EquipImproveStoneAdvanceClientCmd")]
public class EquipImproveStoneAdvanceClientCmd : ProtoBuf.IExtensible
{
	public EquipImproveStoneAdvanceClientCmd() {}
	
	private uint _pos = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint pos
	{	
		get{ return _pos;}
		set{ _pos = value;}
	}
	private uint _hole_id = default(uint);
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="hole_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint hole_id
	{	
		get{ return _hole_id;}
		set{ _hole_id = value;}
	}
	private bool _is_advance = default(bool);
	[ProtoBuf.ProtoMember(3, IsRequired = false, Name="is_advance", DataFormat = ProtoBuf.DataFormat.Default)]
	[System.ComponentModel.DefaultValue(default(bool))]
	public bool is_advance
	{	
		get{ return _is_advance;}
		set{ _is_advance = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// One optional uint under tag 1. An instance with baseid 0 serializes to zero bytes.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="EquipImproveFuseClientCmd")]
public class EquipImproveFuseClientCmd : ProtoBuf.IExtensible
{
	public EquipImproveFuseClientCmd() {}
	
	private uint _baseid = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="baseid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint baseid
	{	
		get{ return _baseid;}
		set{ _baseid = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoBuf.ProtoContract(Name="AllLearnedComposeFormulaClientCmd")]
public class AllLearnedComposeFormulaClientCmd : ProtoBuf.IExtensible
{
	public AllLearnedComposeFormulaClientCmd() {}
	
	/// <summary>
	/// A repeated uint list under tag 1, unpacked and appended to on deserialize in the same way as
	/// the other lists here.
	/// </summary>
	private readonly List<uint> _id = new List<uint>();
	[ProtoBuf.ProtoMember(1, Name="id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public List<uint> id
	{
		get{ return _id;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Two optional uints. A ret of 0 is omitted, so the receiver reads 0 whether it was sent or not.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="LearnedComposeFormulaClientCmd")]
public class LearnedComposeFormulaClientCmd : ProtoBuf.IExtensible
{
	public LearnedComposeFormulaClientCmd() {}
	
	private uint _id = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint id
	{	
		get{ return _id;}
		set{ _id = value;}
	}
	private uint _ret = default(uint);
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="ret", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint ret
	{	
		get{ return _ret;}
		set{ _ret = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoBuf.ProtoContract(Name="RefreshEquipPartListClientCmd")]
public class RefreshEquipPartListClientCmd : ProtoBuf.IExtensible
{
	public RefreshEquipPartListClientCmd() {}
	
	/// <summary>
	/// Holds EquipPartData messages, each written length-delimited under tag 1. A readonly list
	/// means deserializing appends rather than replacing.
	/// </summary>
	private readonly List<EquipPartData> _part_data = new List<EquipPartData>();
	[ProtoBuf.ProtoMember(1, Name="part_data", DataFormat = ProtoBuf.DataFormat.Default)]
	public List<EquipPartData> part_data
	{
		get{ return _part_data;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Pairs an optional pos with an optional nested EquipPartData.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="UpdateEquipPartClientCmd")]
public class UpdateEquipPartClientCmd : ProtoBuf.IExtensible
{
	public UpdateEquipPartClientCmd() {}
	
	private uint _pos = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint pos
	{	
		get{ return _pos;}
		set{ _pos = value;}
	}
	/// <summary>
	/// Defaults to null, and a null reference is not written. A reader of a message without tag 2
	/// gets null here and must check before use.
	/// </summary>
	private EquipPartData _part_data = null;
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="part_data", DataFormat = ProtoBuf.DataFormat.Default)]
	[System.ComponentModel.DefaultValue(null)]
	public EquipPartData part_data
	{	
		get{ return _part_data;}
		set{ _part_data = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Two optional uints under tags 1 and 2.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="ReqWingSwapClientCmd")]
public class ReqWingSwapClientCmd : ProtoBuf.IExtensible
{
	public ReqWingSwapClientCmd() {}
	
	private uint _equip_thisid = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="equip_thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint equip_thisid
	{	
		get{ return _equip_thisid;}
		set{ _equip_thisid = value;}
	}
	private uint _baseid = default(uint);
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="baseid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint baseid
	{	
		get{ return _baseid;}
		set{ _baseid = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// One required uint. It is written even when 0, as 0x08 0x00.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="ReqComposeWerwolfEquipClientCmd")]
public class ReqComposeWerwolfEquipClientCmd : ProtoBuf.IExtensible
{
	public ReqComposeWerwolfEquipClientCmd() {}
	
	private uint _pos = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = true, Name="pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public uint pos
	{	
		get{ return _pos;}
		set{ _pos = value;}
	}
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Two required ids and one optional bool. Tags 1 and 2 are always written, while use_material
/// appears only when true.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="ReqAdvanceWerwolfEquipClientCmd")]
public class ReqAdvanceWerwolfEquipClientCmd : ProtoBuf.IExtensible
{
	public ReqAdvanceWerwolfEquipClientCmd() {}
	
	private uint _main_thisid = default(uint);
	/// <summary>
	/// Required, so it is written on every serialize regardless of value.
	/// </summary>
	[ProtoBuf.ProtoMember(1, IsRequired = true, Name="main_thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public uint main_thisid
	{	
		get{ return _main_thisid;}
		set{ _main_thisid = value;}
	}
	private uint _second_thisid = default(uint);
	[ProtoBuf.ProtoMember(2, IsRequired = true, Name="second_thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public uint second_thisid
	{	
		get{ return _second_thisid;}
		set{ _second_thisid = value;}
	}
	/// <summary>
	/// Optional with default false. Only true adds the bytes 0x18 0x01.
	/// </summary>
	private bool _use_material = default(bool);
	[ProtoBuf.ProtoMember(3, IsRequired = false, Name="use_material", DataFormat = ProtoBuf.DataFormat.Default)]
	[System.ComponentModel.DefaultValue(default(bool))]
	public bool use_material
	{	
		get{ return _use_material;}
		set{ _use_material = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// One required uint under tag 1, written even when 0.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="ReqStrengthenWerwolfEquipClientCmd")]
public class ReqStrengthenWerwolfEquipClientCmd : ProtoBuf.IExtensible
{
	public ReqStrengthenWerwolfEquipClientCmd() {}
	
	private uint _thisid = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = true, Name="thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public uint thisid
	{	
		get{ return _thisid;}
		set{ _thisid = value;}
	}
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// A required thisid followed by three optional fields, one of which is an enum.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="EquipGoldTransferClientCmd")]
public class EquipGoldTransferClientCmd : ProtoBuf.IExtensible
{
	public EquipGoldTransferClientCmd() {}
	
	private uint _thisid = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = true, Name="thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public uint thisid
	{	
		get{ return _thisid;}
		set{ _thisid = value;}
	}
	/// <summary>
	/// Starts at EquipGoldAction_Upgrade, which is also the DefaultValue. An action equal to it is
	/// not written, and an absent tag 2 reads back as that member. The enum goes on the wire as a
	/// varint of its underlying value.
	/// </summary>
	private EquipGoldAction _action = EquipGoldAction.EquipGoldAction_Upgrade;
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="action", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(EquipGoldAction.EquipGoldAction_Upgrade)]
	public EquipGoldAction action
	{	
		get{ return _action;}
		set{ _action = value;}
	}
	/// <summary>
	/// Optional bool. False and absent produce the same bytes.
	/// </summary>
	private bool _result = default(bool);
	[ProtoBuf.ProtoMember(3, IsRequired = false, Name="result", DataFormat = ProtoBuf.DataFormat.Default)]
	[System.ComponentModel.DefaultValue(default(bool))]
	public bool result
	{	
		get{ return _result;}
		set{ _result = value;}
	}
	/// <summary>
	/// Optional uint under tag 4. It is omitted when 0.
	/// </summary>
	private uint _new_id = default(uint);
	[ProtoBuf.ProtoMember(4, IsRequired = false, Name="new_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint new_id
	{	
		get{ return _new_id;}
		set{ _new_id = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// An optional uint and an optional enum under tags 1 and 2.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="ReqWingStrengthClientCmd")]
public class ReqWingStrengthClientCmd : ProtoBuf.IExtensible
{
	public ReqWingStrengthClientCmd() {}
	
	private uint _equip_id = default(uint);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="equip_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint equip_id
	{	
		get{ return _equip_id;}
		set{ _equip_id = value;}
	}
	/// <summary>
	/// Defaults to WingStrengthType_Low in both places. Sending Low costs no bytes, and a message
	/// without tag 2 reads as Low.
	/// </summary>
	private WingStrengthType _type = WingStrengthType.WingStrengthType_Low;
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(WingStrengthType.WingStrengthType_Low)]
	public WingStrengthType type
	{	
		get{ return _type;}
		set{ _type = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// The only field uses wire tag 3, not 1, so a peer's schema must use tag 3 for it to be read. Its
/// key byte is 0x18.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="ReqItemSynthesisCmd")]
public class ReqItemSynthesisCmd : ProtoBuf.IExtensible
{
	public ReqItemSynthesisCmd() {}
	
	private uint _baseid = default(uint);
	/// <summary>
	/// Optional, so a baseid of 0 leaves the whole message empty.
	/// </summary>
	[ProtoBuf.ProtoMember(3, IsRequired = false, Name="baseid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(uint))]
	public uint baseid
	{	
		get{ return _baseid;}
		set{ _baseid = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// A nested message of two signed ints under tags 1 and 2.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name="ItemLocation")]
public class ItemLocation : ProtoBuf.IExtensible
{
	public ItemLocation() {}
	
	/// <summary>
	/// A signed int with TwosComplement is a sign-extended varint rather than zigzag. Small
	/// positive values such as 5 take one byte, while any negative value, such as -5, takes ten. A
	/// value of 0 is omitted.
	/// </summary>
	private int _x = default(int);
	[ProtoBuf.ProtoMember(1, IsRequired = false, Name="x", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(int))]
	public int x
	{	
		get{ return _x;}
		set{ _x = value;}
	}
	/// <summary>
	/// Encoded like x but under tag 2 (key byte 0x10), and also omitted when 0.
	/// </summary>
	private int _z = default(int);
	[ProtoBuf.ProtoMember(2, IsRequired = false, Name="z", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	[System.ComponentModel.DefaultValue(default(int))]
	public int z
	{	
		get{ return _z;}
		set{ _z = value;}
	}
	
	private IExtension extensionObject;
	IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
