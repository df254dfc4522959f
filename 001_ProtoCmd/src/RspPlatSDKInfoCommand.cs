/*
 * Carries one opaque byte array, sdk_info, under protobuf tag 1. A null value is not written, and
 * a missing field decodes as null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspPlatSDKInfoCommand")]
public class RspPlatSDKInfoCommand : IExtensible
{
  private byte[] _sdk_info;
  [ProtoMember(1, IsRequired = false, Name=@"sdk_info", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] sdk_info
  {
    get { return _sdk_info; }
    // The array is stored by reference, so later changes by the caller show up in what gets
    // serialized.
    set { _sdk_info = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
