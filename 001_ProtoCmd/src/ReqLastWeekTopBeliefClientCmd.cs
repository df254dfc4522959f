/*
 * A field-less protobuf message; its encoded body is empty apart from any unknown fields it has
 * kept.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqLastWeekTopBeliefClientCmd")]
public class ReqLastWeekTopBeliefClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
