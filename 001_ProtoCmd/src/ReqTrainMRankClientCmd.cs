/*
 * Defines a protobuf-net message with one boolean flag, is_ten, in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqTrainMRankClientCmd")]
public class ReqTrainMRankClientCmd : IExtensible
{
  private bool _is_ten;
  /// <summary>
  /// Sent as varint 1 after tag 0x08 when true; false is the default and produces no bytes.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"is_ten", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_ten
  {
    get { return _is_ten; }
    set { _is_ten = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
