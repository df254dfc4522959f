/*
 * Protobuf message of two strings, command and data, under tags 1 and 2, each written
 * length-delimited as UTF-8.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GMCmdData")]
public class GMCmdData : IExtensible
{
  private string _command = "";
  [ProtoMember(1, IsRequired = false, Name=@"command", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string command
  {
    get { return _command; }
    set { _command = value; }
  }
  /// <summary>
  /// An empty string is the default and is not written. Null is also skipped, and a later read then
  /// yields "" from the initializer.
  /// </summary>
  private string _data = "";
  [ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string data
  {
    get { return _data; }
    set { _data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
