/*
 * A protobuf-net message carrying one optional nested CardInfo as field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspCallCardClientCmd")]
public class RspCallCardClientCmd : IExtensible
{
  private CardInfo _card;
  /// <summary>
  /// With a null default, an unset card is left out of the output. A receiver that finds no tag 1
  /// keeps it null, so callers must check before use.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"card", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public CardInfo card
  {
    get { return _card; }
    set { _card = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
