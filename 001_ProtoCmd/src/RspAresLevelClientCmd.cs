/*
 * A protobuf-net message whose one declared field is a repeated list of AresLevelData entries
 * under tag 1, with storage for any undeclared fields it receives.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspAresLevelClientCmd")]
public class RspAresLevelClientCmd : IExtensible
{
  /// <summary>
  /// The list is created once and never replaced; the deserializer appends decoded entries into it,
  /// so it is empty, not null, when tag 1 is absent.
  /// </summary>
  private readonly List<AresLevelData> _data = new List<AresLevelData>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<AresLevelData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
