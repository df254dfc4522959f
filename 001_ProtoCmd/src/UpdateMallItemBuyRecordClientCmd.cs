/*
 * Protobuf-net wrapper whose field 1, buy_record, embeds a whole StableMarketBuyClientCmd message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateMallItemBuyRecordClientCmd")]
public class UpdateMallItemBuyRecordClientCmd : IExtensible
{
  private StableMarketBuyClientCmd _buy_record;
  /// <summary>
  /// The embedded message goes inside a length-prefixed block; a null buy_record leaves field 1
  /// out.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"buy_record", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public StableMarketBuyClientCmd buy_record
  {
    get { return _buy_record; }
    set { _buy_record = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
