/*
 * A protobuf message declaring no fields, so its encoding is empty unless extension data was kept.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqGetPVAIFightCDCmd")]
public class ReqGetPVAIFightCDCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
