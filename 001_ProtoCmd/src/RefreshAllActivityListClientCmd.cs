/*
 * Sends the whole activity list as repeated ActivityData messages under tag 1. Deserializing into
 * a reused instance appends to its entries rather than replacing them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshAllActivityListClientCmd")]
public class RefreshAllActivityListClientCmd : IExtensible
{
  private readonly List<ActivityData> _activity_list = new List<ActivityData>();
  [ProtoMember(1, Name=@"activity_list", DataFormat = DataFormat.Default)]
  public List<ActivityData> activity_list
  {
    get { return _activity_list; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
