/*
 * Declares protobuf-net message contracts that the ProtoBuf serializer reads and writes by
 * numbered tag, with no logic of their own beyond property access. Scalar fields use IsRequired =
 * false with a DefaultValue, so a field holding its default is left off the wire and the receiving
 * instance keeps its field initializer. Repeated fields are getter-only lists that the serializer
 * fills in place. ResultEquipDecomposeClientCmd carries RateItemData entries as nested messages.
 * Each class implements IExtensible, so fields with unknown tags are stored on read and written
 * back out when the object is serialized again.
 */
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS1591, CS0612, NUnit1032, NUnit1037, NaturalDocs001, NaturalDocs002, NaturalDocs003

namespace ProtoCmd
{
  [global::ProtoBuf.ProtoContract()]
  public partial class EquipImproveTakeOutStoneClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 1, varint-encoded. Because the value equals DefaultValue(0) when unset, a pos of 0 is
    /// not written, so the receiver cannot tell an explicit 0 from an absent field.
    /// </summary>
    private uint _pos = default;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private uint _hole_id = default;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hole_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hole_id
    {
      get { return _hole_id; }
      set { _hole_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this to park fields whose tag this contract does not declare, and to emit
    /// them again on write. With createIfMissing false it returns the stored extension or null, so
    /// a message with no unknown fields allocates nothing here.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class EquipImproveCutStoneClientCmd : global::ProtoBuf.IExtensible
  {
    private uint _pos = default;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private uint _hole_id = default;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hole_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hole_id
    {
      get { return _hole_id; }
      set { _hole_id = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue(1) must stay equal. A num of 1 is omitted on the wire, and
    /// a fresh receiving instance already holds 1, so the value round-trips. If the initializer
    /// were 0 while the attribute stayed 1, a sender with num = 1 would write nothing and the
    /// receiver would read 0.
    /// </summary>
    private uint _num = 1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(1)]
    public uint num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// Tag 4, written unpacked: each element gets its own tag and varint. With TwosComplement a
    /// negative entry such as -1 costs ten bytes. The list has no setter, so deserializing appends
    /// to the existing list. Merging into an already-filled instance therefore adds entries rather
    /// than replacing them. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _value = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> value
    {
      get { return _value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class EquipImproveDecomposeClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each uint is a separate tag-1 entry. Order and duplicates are kept exactly as added, and the
    /// serializer appends into this same list on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _equip_thisid = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"equip_thisid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> equip_thisid
    {
      get { return _equip_thisid; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract()]
  public partial class RateItemData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Used as the element type of ResultEquipDecomposeClientCmd.item. With both fields at 0 the
    /// element encodes as an empty sub-message, but it still counts as one list entry on the
    /// receiving side.
    /// </summary>
    private uint _baseid = default;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"baseid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint baseid
    {
      get { return _baseid; }
      set { _baseid = value; }
    }
    /// <summary>
    /// Defaults to 0, unlike the num fields in the cut and merge commands, which default to 1. An
    /// omitted num here therefore reads as 0.
    /// </summary>
    private uint _num = default;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint num
    {
      get { return _num; }
      set { _num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class ResultEquipDecomposeClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// DataFormat.Default on a contract type writes each RateItemData as a length-prefixed
    /// sub-message under tag 1, in list order. Each entry is read into a new RateItemData added to
    /// this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::ProtoCmd.RateItemData> _item = new global::System.Collections.Generic.List<global::ProtoCmd.RateItemData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::ProtoCmd.RateItemData> item
    {
      get { return _item; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class EquipImproveStoneConvertClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both fields are independent varints. A src_thisid or dst_baseid of 0 is never transmitted
    /// and reads back as 0.
    /// </summary>
    private uint _src_thisid = default;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"src_thisid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint src_thisid
    {
      get { return _src_thisid; }
      set { _src_thisid = value; }
    }
    private uint _dst_baseid = default;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dst_baseid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dst_baseid
    {
      get { return _dst_baseid; }
      set { _dst_baseid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class EquipImproveMergeClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 1 varint. A baseid of 0 is omitted, the same as leaving it unset.
    /// </summary>
    private uint _baseid = default;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"baseid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint baseid
    {
      get { return _baseid; }
      set { _baseid = value; }
    }
    /// <summary>
    /// Same scheme as the cut command's num: 1 is both the initializer and the DefaultValue, so the
    /// common count of one costs no bytes and still reads back as 1.
    /// </summary>
    private uint _num = 1;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(1)]
    public uint num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// A bool is encoded as a varint 0 or 1. Only true is ever written, since false matches the
    /// default and is dropped.
    /// </summary>
    private bool _is_auto = default;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_auto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_auto
    {
      get { return _is_auto; }
      set { _is_auto = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class EquipImproveStoneAdvanceClientCmd : global::ProtoBuf.IExtensible
  {
    private uint _pos = default;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    /// <summary>
    /// Tag 2 varint. As with pos at tag 1, 0 is not written.
    /// </summary>
    private uint _hole_id = default;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hole_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hole_id
    {
      get { return _hole_id; }
      set { _hole_id = value; }
    }
    /// <summary>
    /// Like is_auto, only true goes on the wire. An absent tag 3 leaves false in the receiving
    /// instance.
    /// </summary>
    private bool _is_advance = default;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_advance", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_advance
    {
      get { return _is_advance; }
      set { _is_advance = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class EquipImproveFuseClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This is the only field. An instance with baseid 0 and no stored extension fields serializes
    /// to zero bytes.
    /// </summary>
    private uint _baseid = default;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"baseid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint baseid
    {
      get { return _baseid; }
      set { _baseid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [global::ProtoBuf.ProtoContract()]
  public partial class AllLearnedComposeFormulaClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Getter-only repeated uint under tag 1. Deserializing appends ids to the existing list, so
    /// reusing an instance accumulates ids from earlier reads.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _id = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> id
    {
      get { return _id; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class LearnedComposeFormulaClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 1 scalar id. It is distinct from the repeated id list in the previous message, even
    /// though both use tag 1.
    /// </summary>
    private uint _id = default;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// A ret of 0 is omitted and reads as 0, so 0 is indistinguishable from a ret that was never
    /// set.
    /// </summary>
    private uint _ret = default;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

#pragma warning restore CS1591, CS0612, NUnit1032, NUnit1037, NaturalDocs001, NaturalDocs002, NaturalDocs003
