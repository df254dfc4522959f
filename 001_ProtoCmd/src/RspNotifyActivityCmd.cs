/*
 * A protobuf-net message with seven optional fields under tags 1 to 7. Three are raw byte arrays
 * (name_me, name_other and item_name), and four are unsigned varints (id, priority, itemid and
 * num). Each field is decoded independently, and any field missing on the wire keeps its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspNotifyActivityCmd")]
public class RspNotifyActivityCmd : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _priority;
  /// <summary>
  /// Zero is omitted, as it is for id, itemid and num. For example, priority = 2 encodes as 0x10
  /// 0x02.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"priority", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint priority
  {
    get { return _priority; }
    set { _priority = value; }
  }
  private byte[] _name_me;
  /// <summary>
  /// The three byte-array fields are sent length-prefixed with no text conversion in this class.
  /// Each is omitted when null and reads back as null.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"name_me", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name_me
  {
    get { return _name_me; }
    set { _name_me = value; }
  }
  private byte[] _name_other;
  [ProtoMember(4, IsRequired = false, Name=@"name_other", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name_other
  {
    get { return _name_other; }
    set { _name_other = value; }
  }
  private uint _itemid;
  [ProtoMember(5, IsRequired = false, Name=@"itemid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint itemid
  {
    get { return _itemid; }
    set { _itemid = value; }
  }
  private uint _num;
  /// <summary>
  /// This count is independent of the other fields. Nothing here checks it against itemid.
  /// </summary>
  [ProtoMember(6, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private byte[] _item_name;
  /// <summary>
  /// Tag 7 with length-delimited wire type gives a tag byte of 0x3A, which is (7 &lt;&lt; 3) | 2.
  /// </summary>
  [ProtoMember(7, IsRequired = false, Name=@"item_name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] item_name
  {
    get { return _item_name; }
    set { _item_name = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
