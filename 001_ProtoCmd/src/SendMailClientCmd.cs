/*
 * Sends an unsigned receiverid under tag 1 and a text string under tag 2, the string written as
 * UTF-8 after a varint length.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendMailClientCmd")]
public class SendMailClientCmd : IExtensible
{
  private uint _receiverid;
  [ProtoMember(1, IsRequired = false, Name=@"receiverid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint receiverid
  {
    get { return _receiverid; }
    set { _receiverid = value; }
  }
  /// <summary>
  /// Both the initializer and the default are the empty string, so an empty text is not written and
  /// reads back as empty.
  /// </summary>
  private string _text = "";
  [ProtoMember(2, IsRequired = false, Name=@"text", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string text
  {
    get { return _text; }
    set { _text = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
