/*
 * Carries one optional nested GoodsData message under tag 1. A null value is not written, and a
 * message without tag 1 leaves goods null, so readers must check it before use.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshMarketSingleGoodsClientCmd")]
public class RefreshMarketSingleGoodsClientCmd : IExtensible
{
  private GoodsData _goods;
  [ProtoMember(1, IsRequired = false, Name=@"goods", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public GoodsData goods
  {
    get { return _goods; }
    set { _goods = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
