/*
 * Wraps a GmProblemBase and an extra content string into one protobuf-net message under tags 1 and
 * 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmProblem")]
public class GmProblem : IExtensible
{
  private GmProblemBase _base;
  [ProtoMember(1, IsRequired = false, Name=@"base", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public GmProblemBase @base
  {
    get { return _base; }
    set { _base = value; }
  }
  private string _content;
  [ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public string content
  {
    get { return _content; }
    set { _content = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
