/*
 * Protobuf-net message base keeping unknown fields in a lazily created extension object.
 */
using ProtoBuf;
using JsonFx.Json;

public class TopCommonProtoBuf : IExtensible
{
    protected IExtension extensionObject;

    public IExtension GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
