/*
 * A protobuf message that declares no fields; it decodes from an empty body and encodes back to
 * one.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqClearPVAICdCmd")]
public class ReqClearPVAICdCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
