/*
 * A protobuf-net message carrying an invite_code string (tag 1), an is_invited flag (tag 2) and a
 * repeated list of InviteGift (tag 3).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspInviteGiftListClientCmd")]
public class RspInviteGiftListClientCmd : IExtensible
{
  /// <summary>
  /// The initializer matches DefaultValue(""). An empty code is not written, and a receiver that
  /// sees no tag 1 keeps "" rather than null.
  /// </summary>
  private string _invite_code = "";
  [ProtoMember(1, IsRequired = false, Name=@"invite_code", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string invite_code
  {
    get { return _invite_code; }
    set { _invite_code = value; }
  }
  private bool _is_invited;
  /// <summary>
  /// A false flag is omitted and reads back as false.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"is_invited", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_invited
  {
    get { return _is_invited; }
    set { _is_invited = value; }
  }
  /// <summary>
  /// Gifts are appended in wire order, and the list is never null.
  /// </summary>
  private readonly List<InviteGift> _gifts = new List<InviteGift>();
  [ProtoMember(3, Name=@"gifts", DataFormat = DataFormat.Default)]
  public List<InviteGift> gifts
  {
    get { return _gifts; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
