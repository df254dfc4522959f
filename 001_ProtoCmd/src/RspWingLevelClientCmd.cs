/*
 * Carries a list of WingLevelData under tag 1, each item its own length-delimited entry; data has
 * no setter, so reading fills the list made at construction.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspWingLevelClientCmd")]
public class RspWingLevelClientCmd : IExtensible
{
  private readonly List<WingLevelData> _data = new List<WingLevelData>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<WingLevelData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
