/*
 * Carries a repeated list of StableMarketBuyClientCmd messages under tag 1, using that command
 * type as the list element. Each element is written with a length prefix, and an empty list writes
 * no bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshMallItemBuyRecordListClientCmd")]
public class RefreshMallItemBuyRecordListClientCmd : IExtensible
{
  private readonly List<StableMarketBuyClientCmd> _buy_record = new List<StableMarketBuyClientCmd>();
  [ProtoMember(1, Name=@"buy_record", DataFormat = DataFormat.Default)]
  public List<StableMarketBuyClientCmd> buy_record
  {
    get { return _buy_record; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
