/*
 * Protobuf-net message with two signed ints, pack_type on tag 1 and num on tag 2, each omitted
 * when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SetPackageGridPackageClientCmd")]
public class SetPackageGridPackageClientCmd : IExtensible
{
  private int _pack_type;
  [ProtoMember(1, IsRequired = false, Name=@"pack_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int pack_type
  {
    get { return _pack_type; }
    set { _pack_type = value; }
  }
  /// <summary>
  /// TwosComplement on an int means a negative num is written as a ten-byte varint rather than
  /// being zigzag-encoded.
  /// </summary>
  private int _num;
  [ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int num
  {
    get { return _num; }
    set { _num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
