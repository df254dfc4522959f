/*
 * Holds a repeated list of unsigned news ids under tag 1. The getter-only list is filled in place
 * on decode, so callers add ids to it rather than assign a new list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DeleteNewsClientCmd")]
public class DeleteNewsClientCmd : IExtensible
{
  private readonly List<uint> _news_id = new List<uint>();
  [ProtoMember(1, Name=@"news_id", DataFormat = DataFormat.TwosComplement)]
  public List<uint> news_id
  {
    get { return _news_id; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
