/*
 * Protobuf-net message holding a repeated list of InviteGift entries as field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateInviteGiftClientCmd")]
public class UpdateInviteGiftClientCmd : IExtensible
{
  /// <summary>
  /// The list is created once and never replaced; each element is written as its own field-1 entry,
  /// and an empty list writes nothing.
  /// </summary>
  private readonly List<InviteGift> _gifts = new List<InviteGift>();
  [ProtoMember(1, Name=@"gifts", DataFormat = DataFormat.Default)]
  public List<InviteGift> gifts
  {
    get { return _gifts; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
