/*
 * A protobuf message holding a repeated list of uint keys in field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqGetAttrCmd")]
public class ReqGetAttrCmd : IExtensible
{
  private readonly List<uint> _keys = new List<uint>();
  /// <summary>
  /// Not packed, so each key gets its own tag; decoded keys are appended in wire order.
  /// </summary>
  [ProtoMember(1, Name=@"keys", DataFormat = DataFormat.TwosComplement)]
  public List<uint> keys
  {
    get { return _keys; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
