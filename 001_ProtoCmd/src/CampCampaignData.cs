/*
 * Protobuf-net message with no declared fields. Any fields it receives land in the extension
 * object, so they are written back out when the message is re-serialized.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"CampCampaignData")]
public class CampCampaignData : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
