/*
 * Protobuf-net wrapper around one nested OfferRewardData message in field 1, keeping unrecognised
 * fields in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateOfferRewardDataClientCmd")]
public class UpdateOfferRewardDataClientCmd : IExtensible
{
  private OfferRewardData _data;
  /// <summary>
  /// Null is both the declared default and the result when field 1 is absent.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public OfferRewardData data
  {
    get { return _data; }
    set { _data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
