/*
 * Declares no fields, so whatever arrives is kept in the extension object and written back
 * unchanged.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PvAiFightLog")]
public class PvAiFightLog : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
