/*
 * Wraps a repeated list of ArenaGoods under tag 1 in a protobuf-net message; the list is never
 * null and decoded items are appended to it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ArenaShopList")]
public class ArenaShopList : IExtensible
{
  private readonly List<ArenaGoods> _goods = new List<ArenaGoods>();
  [ProtoMember(1, Name=@"goods", DataFormat = DataFormat.Default)]
  public List<ArenaGoods> goods
  {
    get { return _goods; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
