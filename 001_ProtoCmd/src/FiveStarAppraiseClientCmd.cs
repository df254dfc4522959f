/*
 * Protobuf message with a single boolean flag under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"FiveStarAppraiseClientCmd")]
public class FiveStarAppraiseClientCmd : IExtensible
{
  /// <summary>
  /// false equals the default and is not written, so a receiver cannot tell an explicit false from
  /// an absent field.
  /// </summary>
  private bool _is_success;
  [ProtoMember(1, IsRequired = false, Name=@"is_success", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_success
  {
    get { return _is_success; }
    set { _is_success = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
