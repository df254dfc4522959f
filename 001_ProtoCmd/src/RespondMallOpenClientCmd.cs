/*
 * Describes a mall state in a protobuf-net message: a type, a refresh flag, a remaining refresh
 * count, a refresh cost, a list of MallItemBaseData entries, raw refresh_hint bytes and a
 * remaining time. Scalars are varints that are omitted when zero or false. The item list is
 * read-only and filled by appending during decode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RespondMallOpenClientCmd")]
public class RespondMallOpenClientCmd : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private bool _is_refresh_limit;
  /// <summary>
  /// A bool with DataFormat.Default is written as varint 0 or 1 under key 16. Because false is the
  /// default, it is never written.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"is_refresh_limit", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_refresh_limit
  {
    get { return _is_refresh_limit; }
    set { _is_refresh_limit = value; }
  }
  private uint _remain_refresh_num;
  [ProtoMember(3, IsRequired = false, Name=@"remain_refresh_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint remain_refresh_num
  {
    get { return _remain_refresh_num; }
    set { _remain_refresh_num = value; }
  }
  private uint _refresh_money;
  [ProtoMember(4, IsRequired = false, Name=@"refresh_money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint refresh_money
  {
    get { return _refresh_money; }
    set { _refresh_money = value; }
  }
  /// <summary>
  /// Each MallItemBaseData is written as a length-delimited field 5 record. The order on the wire
  /// is the order in this list, and decoding appends entries in that same order.
  /// </summary>
  private readonly List<MallItemBaseData> _item_list = new List<MallItemBaseData>();
  [ProtoMember(5, Name=@"item_list", DataFormat = DataFormat.Default)]
  public List<MallItemBaseData> item_list
  {
    get { return _item_list; }
  }
  /// <summary>
  /// refresh_hint is copied as an opaque length-delimited byte field with key 50. Null is the
  /// default and writes nothing, so an absent field leaves this null, not an empty array.
  /// </summary>
  private byte[] _refresh_hint;
  [ProtoMember(6, IsRequired = false, Name=@"refresh_hint", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] refresh_hint
  {
    get { return _refresh_hint; }
    set { _refresh_hint = value; }
  }
  private uint _remain_time;
  /// <summary>
  /// remain_time is field 7, so its key byte is 56. Its meaning and unit come only from the code
  /// that reads it.
  /// </summary>
  [ProtoMember(7, IsRequired = false, Name=@"remain_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint remain_time
  {
    get { return _remain_time; }
    set { _remain_time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
