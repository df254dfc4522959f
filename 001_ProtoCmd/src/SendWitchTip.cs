/*
 * Protobuf-net message holding only a repeated WitchTip list on tag 1, each entry a
 * length-delimited nested message in list order. The list cannot be replaced, only filled.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendWitchTip")]
public class SendWitchTip : IExtensible
{
  private readonly List<WitchTip> _tip = new List<WitchTip>();
  [ProtoMember(1, Name=@"tip", DataFormat = DataFormat.Default)]
  public List<WitchTip> tip
  {
    get { return _tip; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
