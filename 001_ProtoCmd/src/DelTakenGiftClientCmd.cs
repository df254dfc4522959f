/*
 * Holds a repeated list of unsigned gift ids under tag 1. Each element is written with its own tag
 * in list order, and duplicates are kept as they are.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DelTakenGiftClientCmd")]
public class DelTakenGiftClientCmd : IExtensible
{
  private readonly List<uint> _gift_id = new List<uint>();
  [ProtoMember(1, Name=@"gift_id", DataFormat = DataFormat.TwosComplement)]
  public List<uint> gift_id
  {
    get { return _gift_id; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
