/*
 * Wrapper around a single nested BusinessData message in field 1, serialized by protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateBusinessDataClientCmd")]
public class UpdateBusinessDataClientCmd : IExtensible
{
  private BusinessData _business;
  /// <summary>
  /// If field 1 is absent, business stays null after deserialization; setting it null before
  /// sending drops field 1 entirely.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"business", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public BusinessData business
  {
    get { return _business; }
    set { _business = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
