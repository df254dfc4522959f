/*
 * A protobuf-net message carrying a bool type (tag 1), an unsigned guild (tag 2) and two raw byte
 * arrays, inviter and invitee (tags 3 and 4).
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspNotifyAttackedCmd")]
public class RspNotifyAttackedCmd : IExtensible
{
  private bool _type;
  /// <summary>
  /// Although named type, this is a bool written as varint 0 or 1. False is the default and is
  /// never written.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _guild;
  /// <summary>
  /// Omitted when zero.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"guild", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint guild
  {
    get { return _guild; }
    set { _guild = value; }
  }
  private byte[] _inviter;
  /// <summary>
  /// Both byte fields are sent as they are, length-prefixed. A null value is left out and reads
  /// back as null, so receivers must check before decoding the text.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"inviter", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] inviter
  {
    get { return _inviter; }
    set { _inviter = value; }
  }
  private byte[] _invitee;
  [ProtoMember(4, IsRequired = false, Name=@"invitee", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] invitee
  {
    get { return _invitee; }
    set { _invitee = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
