/*
 * A protobuf message with one optional uint, invitee_id, in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqGuildInvitePlayerCmd")]
public class ReqGuildInvitePlayerCmd : IExtensible
{
  private uint _invitee_id;
  /// <summary>
  /// Varint encoded and skipped when 0, so 0 and an absent invitee_id decode identically.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"invitee_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint invitee_id
  {
    get { return _invitee_id; }
    set { _invitee_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
