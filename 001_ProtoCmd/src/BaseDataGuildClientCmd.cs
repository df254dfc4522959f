/*
 * Wraps one GuildBaseData value under tag 1 in a protobuf-net message. It defaults to null, a null
 * is not written, and a message without tag 1 reads back with data null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"BaseDataGuildClientCmd")]
public class BaseDataGuildClientCmd : IExtensible
{
  private GuildBaseData _data;
  [ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public GuildBaseData data
  {
    get { return _data; }
    set { _data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
