/*
 * A field-less protobuf message; an instance encodes to an empty body apart from retained unknown
 * fields.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqGetOpponentInfoCmd")]
public class ReqGetOpponentInfoCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
