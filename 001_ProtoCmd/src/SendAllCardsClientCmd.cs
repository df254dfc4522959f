/*
 * Sends a list of CardInfo messages under tag 1, one length-delimited entry per card; an empty
 * list writes no bytes and reads back as an empty list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendAllCardsClientCmd")]
public class SendAllCardsClientCmd : IExtensible
{
  private readonly List<CardInfo> _card = new List<CardInfo>();
  [ProtoMember(1, Name=@"card", DataFormat = DataFormat.Default)]
  public List<CardInfo> card
  {
    get { return _card; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
