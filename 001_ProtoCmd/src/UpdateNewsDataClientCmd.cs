/*
 * Wrapper carrying a single nested NewsData message in field 1 for protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateNewsDataClientCmd")]
public class UpdateNewsDataClientCmd : IExtensible
{
  private NewsData _news;
  /// <summary>
  /// Left null, news is not serialized, and a reader gets null back when field 1 is missing.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"news", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public NewsData news
  {
    get { return _news; }
    set { _news = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
