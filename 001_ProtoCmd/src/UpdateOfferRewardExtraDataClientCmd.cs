/*
 * Protobuf-net wrapper carrying one nested OfferRewardExtraData message as field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateOfferRewardExtraDataClientCmd")]
public class UpdateOfferRewardExtraDataClientCmd : IExtensible
{
  private OfferRewardExtraData _extra_data;
  /// <summary>
  /// Only the field number 1 is encoded; the Name string matters for schema generation, not for the
  /// binary payload.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"extra_data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public OfferRewardExtraData extra_data
  {
    get { return _extra_data; }
    set { _extra_data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
