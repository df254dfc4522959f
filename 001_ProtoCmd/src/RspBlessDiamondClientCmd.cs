/*
 * A protobuf-net message holding a repeated tag-1 list of BlessDiamondData entries, plus storage
 * for undeclared fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspBlessDiamondClientCmd")]
public class RspBlessDiamondClientCmd : IExtensible
{
  private readonly List<BlessDiamondData> _data = new List<BlessDiamondData>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<BlessDiamondData> data
  {
    get { return _data; }
  }
  /// <summary>
  /// This holds wire fields that the class does not declare, so they survive a decode and
  /// re-encode. It is created only when protobuf-net calls with createIfMissing true.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
