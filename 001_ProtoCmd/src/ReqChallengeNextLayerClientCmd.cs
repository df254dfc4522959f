/*
 * A field-less protobuf message; an instance encodes to an empty body apart from any unknown
 * fields it has kept.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqChallengeNextLayerClientCmd")]
public class ReqChallengeNextLayerClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
