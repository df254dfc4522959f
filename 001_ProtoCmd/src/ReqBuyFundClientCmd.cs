/*
 * A protobuf message with no declared fields, so its own encoding carries no data; only retained
 * unknown fields are written.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqBuyFundClientCmd")]
public class ReqBuyFundClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
