/*
 * Protobuf record of a gift: an id, a description held as raw bytes, a status value, and a
 * repeated list of GiftItemData entries under tag 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GiftData")]
public class GiftData : IExtensible
{
  private uint _gift_id;
  [ProtoMember(1, IsRequired = false, Name=@"gift_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint gift_id
  {
    get { return _gift_id; }
    set { _gift_id = value; }
  }
  /// <summary>
  /// Raw bytes rather than a string. Null means tag 2 was absent, while an empty array is a
  /// distinct value in memory.
  /// </summary>
  private byte[] _desc;
  [ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private uint _status;
  [ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint status
  {
    get { return _status; }
    set { _status = value; }
  }
  /// <summary>
  /// A read-only list created with the instance, so items is never null. Reading appends each tag-4
  /// entry in wire order.
  /// </summary>
  private readonly List<GiftItemData> _items = new List<GiftItemData>();
  [ProtoMember(4, Name=@"items", DataFormat = DataFormat.Default)]
  public List<GiftItemData> items
  {
    get { return _items; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
