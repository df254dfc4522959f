/*
 * Carries a signed charid under tag 1 and a numPassword string under tag 2 as a protobuf-net
 * message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DeleteSelectClientCmd")]
public class DeleteSelectClientCmd : IExtensible
{
  private int _charid;
  /// <summary>
  /// A negative charid still encodes, but as a ten-byte varint.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  /// <summary>
  /// Initialized to empty to match its default, so an unset value is omitted.
  /// </summary>
  private string _numPassword = "";
  [ProtoMember(2, IsRequired = false, Name=@"numPassword", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string numPassword
  {
    get { return _numPassword; }
    set { _numPassword = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
