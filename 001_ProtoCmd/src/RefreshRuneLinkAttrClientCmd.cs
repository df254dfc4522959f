/*
 * Carries a repeated list of RuneLinkAttr messages under tag 1. Each entry is written with a
 * length prefix under the same tag, and readers append the entries in wire order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshRuneLinkAttrClientCmd")]
public class RefreshRuneLinkAttrClientCmd : IExtensible
{
  private readonly List<RuneLinkAttr> _link_attr = new List<RuneLinkAttr>();
  [ProtoMember(1, Name=@"link_attr", DataFormat = DataFormat.Default)]
  public List<RuneLinkAttr> link_attr
  {
    get { return _link_attr; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
