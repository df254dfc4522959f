/*
 * Protobuf-net message holding only a repeated uint list, draw_cards, on tag 1, written unpacked
 * in list order. The getter-only list is filled by Add.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendPsychicDrawCardsClientCmd")]
public class SendPsychicDrawCardsClientCmd : IExtensible
{
  private readonly List<uint> _draw_cards = new List<uint>();
  [ProtoMember(1, Name=@"draw_cards", DataFormat = DataFormat.TwosComplement)]
  public List<uint> draw_cards
  {
    get { return _draw_cards; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
