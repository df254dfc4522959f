/*
 * Protobuf-net record describing one gift, on tags 1 to 7: an unsigned type, gift_id and status,
 * an is_visible flag, an is_count_down flag, an unsigned count_down value and a repeated
 * GiftItemData list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SpecialGiftData")]
public class SpecialGiftData : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _gift_id;
  [ProtoMember(2, IsRequired = false, Name=@"gift_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint gift_id
  {
    get { return _gift_id; }
    set { _gift_id = value; }
  }
  private uint _status;
  [ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint status
  {
    get { return _status; }
    set { _status = value; }
  }
  private bool _is_visible;
  [ProtoMember(4, IsRequired = false, Name=@"is_visible", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_visible
  {
    get { return _is_visible; }
    set { _is_visible = value; }
  }
  /// <summary>
  /// is_count_down and count_down are separate fields that this class does not tie together, so a
  /// sender can set either one without the other.
  /// </summary>
  private bool _is_count_down;
  [ProtoMember(5, IsRequired = false, Name=@"is_count_down", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_count_down
  {
    get { return _is_count_down; }
    set { _is_count_down = value; }
  }
  /// <summary>
  /// Omitted when 0, so a zero count_down and a missing one decode the same.
  /// </summary>
  private uint _count_down;
  [ProtoMember(6, IsRequired = false, Name=@"count_down", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count_down
  {
    get { return _count_down; }
    set { _count_down = value; }
  }
  /// <summary>
  /// Items are nested messages written in list order. With no setter, the list is filled by Add,
  /// and decoding appends to it.
  /// </summary>
  private readonly List<GiftItemData> _items = new List<GiftItemData>();
  [ProtoMember(7, Name=@"items", DataFormat = DataFormat.Default)]
  public List<GiftItemData> items
  {
    get { return _items; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
