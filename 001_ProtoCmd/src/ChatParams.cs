/*
 * Protobuf-net message of two byte arrays and three signed ints. ChatPrivateClientCmd,
 * ChatTextClientCmd and CommonChatClientCmd all nest it as their chat_params.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ChatParams")]
public class ChatParams : IExtensible
{
  /// <summary>
  /// Byte arrays are written as length-prefixed raw bytes. Null is the default, so an unset inviter
  /// is omitted and reads back as null, not as an empty array.
  /// </summary>
  private byte[] _inviter;
  [ProtoMember(1, IsRequired = false, Name=@"inviter", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] inviter
  {
    get { return _inviter; }
    set { _inviter = value; }
  }
  private byte[] _invitee;
  [ProtoMember(2, IsRequired = false, Name=@"invitee", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] invitee
  {
    get { return _invitee; }
    set { _invitee = value; }
  }
  /// <summary>
  /// Signed ints use TwosComplement rather than ZigZag. A negative value such as -1 is
  /// sign-extended to 64 bits and costs ten varint bytes, while 1 to 127 take one byte.
  /// </summary>
  private int _param1;
  [ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  private int _param2;
  [ProtoMember(4, IsRequired = false, Name=@"param2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int param2
  {
    get { return _param2; }
    set { _param2 = value; }
  }
  private int _param3;
  [ProtoMember(5, IsRequired = false, Name=@"param3", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int param3
  {
    get { return _param3; }
    set { _param3 = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
