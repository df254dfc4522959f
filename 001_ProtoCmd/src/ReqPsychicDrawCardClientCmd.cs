/*
 * Defines a protobuf-net message without fields; its encoded form is empty apart from any unknown
 * fields it retains.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqPsychicDrawCardClientCmd")]
public class ReqPsychicDrawCardClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
