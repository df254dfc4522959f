/*
 * Protobuf message wrapping one GMCmdData under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GMChatClientCmd")]
public class GMChatClientCmd : IExtensible
{
  /// <summary>
  /// Null unless it is set or read from a message containing tag 1, since null is the declared
  /// default.
  /// </summary>
  private GMCmdData _cmd_data;
  [ProtoMember(1, IsRequired = false, Name=@"cmd_data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public GMCmdData cmd_data
  {
    get { return _cmd_data; }
    set { _cmd_data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
