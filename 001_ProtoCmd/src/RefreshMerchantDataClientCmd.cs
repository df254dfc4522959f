/*
 * Carries one optional nested MerchantData message under tag 1 for protobuf-net. Null is skipped
 * on write, and the property stays null when tag 1 is absent on read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshMerchantDataClientCmd")]
public class RefreshMerchantDataClientCmd : IExtensible
{
  private MerchantData _merchant;
  [ProtoMember(1, IsRequired = false, Name=@"merchant", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public MerchantData merchant
  {
    get { return _merchant; }
    set { _merchant = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
