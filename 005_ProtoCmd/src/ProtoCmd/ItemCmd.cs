/*
 * Declares protobuf-net message contracts for item commands: bag refresh, use, move, sell and
 * batch sell, guild storage open/close and list refresh, and equipment reform and strengthening
 * requests and replies. The classes hold no logic. A protobuf-net serializer reads their
 * ProtoMember tags to turn each instance into wire bytes and back, so the tag numbers, not the
 * property names, decide compatibility with the peer. Every member except the two lists carries a
 * DefaultValue, so a member left at that value is not written, and an absent member reads back as
 * it. Each class also implements IExtensible, which keeps fields it has no member for.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace ProtoCmd
{
#region 道具命令

#region 刷新背包道具客户端命令
/// <summary>
/// The Name in ProtoContract is the message name protobuf-net uses when it describes the schema. It
/// does not appear in the encoded bytes, so renaming the C# class alone leaves the wire format
/// unchanged.
/// </summary>
[Serializable]
[ProtoContract(Name="RefreshLocationItemClientCmd")]

public class RefreshLocationItemClientCmd : IExtensible
{
  /// <summary>
  /// A public parameterless constructor lets the serializer create an empty instance before it
  /// fills members from the stream.
  /// </summary>
  public RefreshLocationItemClientCmd() {}
  private uint _action;
  /// <summary>
  /// Tag 1 is a varint. Because DefaultValue is 0 and IsRequired is false, an action of 0 writes no
  /// bytes at all, and a reader sees the same 0 whether it was sent as 0 or left out.
  /// </summary>
  [ProtoMember(1,IsRequired = false,Name="action", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint action
  {
    get { return _action; }
    set { _action = value; }
  }
  private uint _thisid;
  [ProtoMember(2,IsRequired = false,Name="thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  /// <summary>
  /// Nested message written length-delimited under tag 3. While it stays null nothing is emitted,
  /// so a receiver must treat a null loc as not sent rather than assume a location object exists.
  /// </summary>
  private ItemLocation _loc = null;
  [DefaultValue(null)]
  [ProtoMember(3,IsRequired = false,Name="loc", DataFormat = DataFormat.Default)]
  public ItemLocation loc
  {
    get { return _loc; }
    set { _loc = value; }
  }
  /// <summary>
  /// oldloc uses the same ItemLocation type under tag 4, so one message can carry a current and a
  /// previous location. Either one may be null independently of the other.
  /// </summary>
  private ItemLocation _oldloc = null;
  [DefaultValue(null)]
  [ProtoMember(4,IsRequired = false,Name="oldloc", DataFormat = DataFormat.Default)]
  public ItemLocation oldloc
  {
    get { return _oldloc; }
    set { _oldloc = value; }
  }
  
  /// <summary>
  /// Stays null until GetExtensionObject is asked to create it. Only then does it hold the bytes of
  /// tags this class has no member for, so a message with no unknown fields costs no extra object.
  /// </summary>
  private IExtension extensionObject;
  /// <summary>
  /// Explicit interface implementation, reachable only through IExtensible.
  /// Extensible.GetExtensionObject creates the backing store when createIfMissing is true and none
  /// exists, and returns the current value, possibly null, when it is false.
  /// </summary>
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion


#region 使用道具命令
//使用道具请求
[Serializable]
[ProtoContract(Name="UseItemClientCmd")]

public class UseItemClientCmd : IExtensible
{
  public UseItemClientCmd() {}
  
  private uint _thisid;
  [DefaultValue(default(uint))]
  [ProtoMember(1,IsRequired = false,Name="thisid", DataFormat = DataFormat.TwosComplement)]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  /// <summary>
  /// A num of 0 is omitted on the wire just like an unset count, so this message cannot distinguish
  /// zero from a count that was not given.
  /// </summary>
  private uint _num;
  [DefaultValue(default(uint))]
  [ProtoMember(2,IsRequired = false,Name="num", DataFormat = DataFormat.TwosComplement)]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion


#region 交换道具位置命令
//交换道具位置请求
[Serializable]
[ProtoContract(Name="MoveItemClientCmd")]

public class MoveItemClientCmd : IExtensible
{
  public MoveItemClientCmd() {}
  
  /// <summary>
  /// Tag 1 again carries the item id. Tag numbers are scoped to each message, so this reuse does
  /// not clash with other classes.
  /// </summary>
  private uint _thisid;
  [DefaultValue(default(uint))]
  [ProtoMember(1,IsRequired = false,Name="thisid", DataFormat = DataFormat.TwosComplement)]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  /// <summary>
  /// If dst is null, tag 2 is absent entirely and the message carries only thisid.
  /// </summary>
  private ItemLocation _dst = null;
  [DefaultValue(null)]
  [ProtoMember(2,IsRequired = false,Name="dst", DataFormat = DataFormat.Default)]
  public ItemLocation dst
  {
    get { return _dst; }
    set { _dst = value; }
  }
  
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion


#region 道具操作操作回应
//道具操作操作回应
[Serializable]
[ProtoContract(Name="ResponseItemOperationItemClientCmd")]

public class ResponseItemOperationItemClientCmd : IExtensible
{
  public ResponseItemOperationItemClientCmd() {}
  
  /// <summary>
  /// ret is a signed int with TwosComplement encoding, so a negative value goes out as a
  /// sign-extended 64-bit varint. For example, -1 takes ten bytes while 1 takes one;
  /// DataFormat.ZigZag would be the compact choice for negatives.
  /// </summary>
  private int _ret;
  [DefaultValue(default(int))]
  [ProtoMember(1,IsRequired = false,Name="ret", DataFormat = DataFormat.TwosComplement)]
  public int ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  /// <summary>
  /// op_type shares that encoding. Its default is 0, so an op_type of 0 is not written.
  /// </summary>
  private int _op_type;
  [DefaultValue(default(int))]
  [ProtoMember(2,IsRequired = false,Name="op_type", DataFormat = DataFormat.TwosComplement)]
  public int op_type
  {
    get { return _op_type; }
    set { _op_type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion

#region 口为npc使用道具请求
[System.Serializable]
[ProtoBuf.ProtoContract(Name="UseItemToNpcClientCmd")]

public  class UseItemToNpcClientCmd : ProtoBuf.IExtensible
{
  public UseItemToNpcClientCmd() {}
  
  /// <summary>
  /// These follow the same optional-varint pattern as thisid elsewhere, although the member Name
  /// here is this_id. That Name affects only schema output; decoding matches on tags 1 and 2.
  /// </summary>
  private uint _this_id;
  [System.ComponentModel.DefaultValue(default(uint))]
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="this_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public uint this_id
  {
    get { return _this_id; }
    set { _this_id = value; }
  }
  private uint _npc_id;
  [System.ComponentModel.DefaultValue(default(uint))]
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name="npc_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public uint npc_id
  {
    get { return _npc_id; }
    set { _npc_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
#endregion

#region 出售道具请求
[System.Serializable]
[ProtoBuf.ProtoContract(Name="SellItemClientCmd")]

public  class SellItemClientCmd : ProtoBuf.IExtensible
{
  public SellItemClientCmd() {}
  
  /// <summary>
  /// SellItemClientCmd has the same tags, types and defaults as UseItemClientCmd, so both encode to
  /// identical bytes for the same values. Only the message type the receiver expects tells them
  /// apart.
  /// </summary>
  private uint _thisid;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  private uint _num;
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name="num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion

#region 批量快速出售道具请求
[System.Serializable]
[ProtoBuf.ProtoContract(Name="BatchSellItemClientCmd")]

public  class BatchSellItemClientCmd : ProtoBuf.IExtensible
{
  public BatchSellItemClientCmd() {}
  /// <summary>
  /// The list is created once and never replaced, and the property has only a getter. protobuf-net
  /// therefore adds decoded elements to this existing list, so merging into an instance that
  /// already holds ids appends rather than replaces.
  /// </summary>
  private readonly System.Collections.Generic.List<uint> _thisid = new System.Collections.Generic.List<uint>();
  /// <summary>
  /// No IsPacked is set, so each id is written as its own tag-1 varint: three ids produce three
  /// key-value pairs. An empty list writes nothing and reads back as an empty list, never null.
  /// </summary>
  [ProtoBuf.ProtoMember(1, Name="thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public System.Collections.Generic.List<uint> thisid
  {
    get { return _thisid; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion


#region 仓库客户端命令
[System.Serializable]
[ProtoBuf.ProtoContract(Name="GuildStorOperItemClientCmd")]

public  class GuildStorOperItemClientCmd : ProtoBuf.IExtensible
{
  public GuildStorOperItemClientCmd() {}
  
  /// <summary>
  /// The field starts at Close, matching DefaultValue, so only Open (1) is actually written. A
  /// message with no tag 1 reads as Close.
  /// </summary>
  private GuildStorOperItemClientCmd.Type _type = GuildStorOperItemClientCmd.Type.Close;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(GuildStorOperItemClientCmd.Type.Close)]
  public GuildStorOperItemClientCmd.Type type
  {
    get { return _type; }
    set { _type = value; }
  }
/// <summary>
/// Nested enum, encoded as its integer under tag 1 of the outer message. The ProtoEnum Value is
/// what goes on the wire, so renumbering these members changes the protocol.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"Type")]
public enum Type
{
	[global::ProtoBuf.ProtoEnum(Name=@"Close", Value=0)]
	Close = 0,
	[global::ProtoBuf.ProtoEnum(Name=@"Open", Value=1)]
	Open = 1
}

  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion

#region 增量更新仓库物品列表客户端命令
[System.Serializable]
[ProtoBuf.ProtoContract(Name="FreshGuildStorItemClientCmd")]

public  class FreshGuildStorItemClientCmd : ProtoBuf.IExtensible
{
  public FreshGuildStorItemClientCmd() {}
  
  /// <summary>
  /// A cap of 0 equals the default and is not sent.
  /// </summary>
  private uint _cap;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="cap", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint cap
  {
    get { return _cap; }
    set { _cap = value; }
  }
  /// <summary>
  /// Bools are written as varint 0 or 1. false equals the default and is omitted, so append appears
  /// on the wire only when true.
  /// </summary>
  private bool _append = default(bool);
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name="append", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue(default(bool))]
  public bool append
  {
    get { return _append; }
    set { _append = value; }
  }
  /// <summary>
  /// Repeated ItemSerialize messages under tag 3, each length-delimited. Like the id list above,
  /// the collection is readonly, never null, and filled by appending during decode.
  /// </summary>
  private readonly System.Collections.Generic.List<ItemSerialize> _data = new System.Collections.Generic.List<ItemSerialize>();
  [ProtoBuf.ProtoMember(3, Name="data", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<ItemSerialize> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion

#region 装备套装属性
[System.Serializable]
[ProtoBuf.ProtoContract(Name="EquipSuitAttr")]

public  class EquipSuitAttr : ProtoBuf.IExtensible
{
  public EquipSuitAttr() {}
  
  /// <summary>
  /// type and value form a pair of unsigned varints under tags 1 and 2. An instance with both at 0
  /// encodes to zero bytes.
  /// </summary>
  private uint _type;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _value;
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name="value", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint value
  {
    get { return _value; }
    set { _value = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion
#endregion

#region 装备改造

#region 装备改造操作返回
[System.Serializable]
[ProtoBuf.ProtoContract(Name="EquipImproveResponseClientCmd")]

public  class EquipImproveResponseClientCmd : ProtoBuf.IExtensible
{
  public EquipImproveResponseClientCmd() {}
  
  /// <summary>
  /// Here optype is signed and ret unsigned, while ResponseItemOperationItemClientCmd declares both
  /// as int. Each reply must be decoded with the types of its own class.
  /// </summary>
  private int _optype;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="optype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int optype
  {
    get { return _optype; }
    set { _optype = value; }
  }
  /// <summary>
  /// As a uint, a ret of up to 127 fits in one varint byte, and 300 needs two.
  /// </summary>
  private uint _ret;
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name="ret", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
#endregion

#region 装备改造请求
[System.Serializable]
[ProtoBuf.ProtoContract(Name="EquipImproveReformClientCmd")]

public  class EquipImproveReformClientCmd : ProtoBuf.IExtensible
{
  public EquipImproveReformClientCmd() {}
  
  /// <summary>
  /// Three independent ids under tags 1 to 3. Any id left at 0 is dropped from the message, and the
  /// receiver reads 0 for it.
  /// </summary>
  private uint _equip_id;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="equip_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint equip_id
  {
    get { return _equip_id; }
    set { _equip_id = value; }
  }
  private uint _attr_id;
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name="attr_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint attr_id
  {
    get { return _attr_id; }
    set { _attr_id = value; }
  }
  private uint _cost_equip_id;
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name="cost_equip_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint cost_equip_id
  {
    get { return _cost_equip_id; }
    set { _cost_equip_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion

#region 装备改造确认请求
[System.Serializable]
[ProtoBuf.ProtoContract(Name="EquipImproveReformConfirmClientCmd")]

public  class EquipImproveReformConfirmClientCmd : ProtoBuf.IExtensible
{
  public EquipImproveReformConfirmClientCmd() {}
  
  private uint _equip_id;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="equip_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint equip_id
  {
    get { return _equip_id; }
    set { _equip_id = value; }
  }
  /// <summary>
  /// is_confirm false is the default and is not written, so a message carrying only equip_id
  /// decodes with is_confirm false.
  /// </summary>
  private bool _is_confirm = default(bool);
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name="is_confirm", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue(default(bool))]
  public bool is_confirm
  {
    get { return _is_confirm; }
    set { _is_confirm = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion

#region 装备改造结果客户端命令
[System.Serializable]
[ProtoBuf.ProtoContract(Name="EquipImproveReformResultClientCmd")]

public  class EquipImproveReformResultClientCmd : ProtoBuf.IExtensible
{
  public EquipImproveReformResultClientCmd() {}
  
  /// <summary>
  /// Both attribute pairs are nested messages that stay null unless set. A reader must handle
  /// either one being null when the sender left it out.
  /// </summary>
  private ItemAttrPair _old_attr = null;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="old_attr", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue(null)]
  public ItemAttrPair old_attr
  {
    get { return _old_attr; }
    set { _old_attr = value; }
  }
  private ItemAttrPair _new_attr = null;
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name="new_attr", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue(null)]
  public ItemAttrPair new_attr
  {
    get { return _new_attr; }
    set { _new_attr = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion

#region 装备改造转移请求
[System.Serializable]
[ProtoBuf.ProtoContract(Name="EquipImproveReformTransferClientCmd")]

public  class EquipImproveReformTransferClientCmd : ProtoBuf.IExtensible
{
  public EquipImproveReformTransferClientCmd() {}
  
  /// <summary>
  /// Here cost_equip_id sits at tag 2, while in EquipImproveReformClientCmd it is tag 3. Bytes from
  /// one of these classes therefore must not be decoded as the other.
  /// </summary>
  private uint _equip_id;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="equip_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint equip_id
  {
    get { return _equip_id; }
    set { _equip_id = value; }
  }
  private uint _cost_equip_id;
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name="cost_equip_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint cost_equip_id
  {
    get { return _cost_equip_id; }
    set { _cost_equip_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion

#region 装备改造清石头请求
[System.Serializable]
[ProtoBuf.ProtoContract(Name="EquipImproveReformClearClientCmd")]

public  class EquipImproveReformClearClientCmd : ProtoBuf.IExtensible
{
  public EquipImproveReformClearClientCmd() {}
  
  /// <summary>
  /// This message has a single optional field, so when thisid is 0 the encoded body is empty.
  /// </summary>
  private uint _thisid;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion

#region 装备强化
[System.Serializable]
[ProtoBuf.ProtoContract(Name="EquipImproveStrengthenClientCmd")]

public  class EquipImproveStrengthenClientCmd : ProtoBuf.IExtensible
{
  public EquipImproveStrengthenClientCmd() {}
  
  /// <summary>
  /// pos is an unsigned varint under tag 1. With pos 0 and is_auto false, nothing is written at
  /// all.
  /// </summary>
  private uint _pos;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint pos
  {
    get { return _pos; }
    set { _pos = value; }
  }
  /// <summary>
  /// is_auto is emitted as a one-byte varint 1 only when true.
  /// </summary>
  private bool _is_auto = default(bool);
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name="is_auto", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue(default(bool))]
  public bool is_auto
  {
    get { return _is_auto; }
    set { _is_auto = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion

#region 强化武器装备部位请求
[System.Serializable]
[ProtoBuf.ProtoContract(Name="StrengthenWeaponClientCmd")]

public  class StrengthenWeaponClientCmd : ProtoBuf.IExtensible
{
  public StrengthenWeaponClientCmd() {}
  
  /// <summary>
  /// weapon_thisid sits under tag 1 with two optional flags after it. Each flag is emitted only
  /// when true, so a request with both flags false carries just the id.
  /// </summary>
  private uint _weapon_thisid;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="weapon_thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint weapon_thisid
  {
    get { return _weapon_thisid; }
    set { _weapon_thisid = value; }
  }
  private bool _is_use_prop = default(bool);
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name="is_use_prop", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue(default(bool))]
  public bool is_use_prop
  {
    get { return _is_use_prop; }
    set { _is_use_prop = value; }
  }
  /// <summary>
  /// is_advance is independent of is_use_prop, so all four combinations can be encoded. Which ones
  /// are honoured is decided by the receiver.
  /// </summary>
  private bool _is_advance = default(bool);
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name="is_advance", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue(default(bool))]
  public bool is_advance
  {
    get { return _is_advance; }
    set { _is_advance = value; }
  }
  
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion

#region 强化武器属性请求
[System.Serializable]
[ProtoBuf.ProtoContract(Name="ReformWeaponClientCmd")]

public  class ReformWeaponClientCmd : ProtoBuf.IExtensible
{
  public ReformWeaponClientCmd() {}
  
  /// <summary>
  /// Same single-field shape as EquipImproveReformClearClientCmd, with the id under tag 1. An id of
  /// 0 yields an empty body.
  /// </summary>
  private uint _weapon_thisid;
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name="weapon_thisid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(uint))]
  public uint weapon_thisid
  {
    get { return _weapon_thisid; }
    set { _weapon_thisid = value; }
  }
  
  /// <summary>
  /// Because the member is explicit, code holding a ReformWeaponClientCmd reference must cast to
  /// IExtensible to reach GetExtensionObject.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion

#endregion


}
