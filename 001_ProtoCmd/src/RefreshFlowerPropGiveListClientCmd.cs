/*
 * Carries a repeated list of FlowerPropGive messages under tag 1. The list is created empty with
 * the object and is never replaced, so it is never null, and an empty list writes no bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshFlowerPropGiveListClientCmd")]
public class RefreshFlowerPropGiveListClientCmd : IExtensible
{
  private readonly List<FlowerPropGive> _data = new List<FlowerPropGive>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<FlowerPropGive> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
