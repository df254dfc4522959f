/*
 * Protobuf-net message with an unsigned type, an item id and a text payload at tags 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ChatSysClientCmd")]
public class ChatSysClientCmd : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// An itemid of 0 equals the default and is not written, so a reader cannot tell 0 apart from an
  /// absent item.
  /// </summary>
  private uint _itemid;
  [ProtoMember(2, IsRequired = false, Name=@"itemid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint itemid
  {
    get { return _itemid; }
    set { _itemid = value; }
  }
  /// <summary>
  /// Written as a length-prefixed UTF-8 string. An empty string matches DefaultValue and is
  /// omitted, and reads back as "".
  /// </summary>
  private string _data = "";
  [ProtoMember(3, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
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
