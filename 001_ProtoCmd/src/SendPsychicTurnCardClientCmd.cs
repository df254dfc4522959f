/*
 * Protobuf-net message with one optional unsigned card_id on tag 1. A card_id of 0 matches the
 * default and is not serialized, so a 0 and an absent value look identical to the receiver.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendPsychicTurnCardClientCmd")]
public class SendPsychicTurnCardClientCmd : IExtensible
{
  private uint _card_id;
  [ProtoMember(1, IsRequired = false, Name=@"card_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint card_id
  {
    get { return _card_id; }
    set { _card_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
