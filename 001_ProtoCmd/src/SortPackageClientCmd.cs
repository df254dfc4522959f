/*
 * Protobuf-net message with three signed ints, pkg_type, srt_type and num, on tags 1 to 3, and a
 * repeated ItemSerialize list on tag 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SortPackageClientCmd")]
public class SortPackageClientCmd : IExtensible
{
  /// <summary>
  /// Each int is omitted when 0, and under TwosComplement a negative value is written as a ten-byte
  /// varint.
  /// </summary>
  private int _pkg_type;
  [ProtoMember(1, IsRequired = false, Name=@"pkg_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int pkg_type
  {
    get { return _pkg_type; }
    set { _pkg_type = value; }
  }
  private int _srt_type;
  [ProtoMember(2, IsRequired = false, Name=@"srt_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int srt_type
  {
    get { return _srt_type; }
    set { _srt_type = value; }
  }
  private int _num;
  [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int num
  {
    get { return _num; }
    set { _num = value; }
  }
  /// <summary>
  /// Getter-only list of nested messages written in list order. Decoding appends to it, and an
  /// empty list adds no bytes.
  /// </summary>
  private readonly List<ItemSerialize> _data = new List<ItemSerialize>();
  [ProtoMember(4, Name=@"data", DataFormat = DataFormat.Default)]
  public List<ItemSerialize> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
