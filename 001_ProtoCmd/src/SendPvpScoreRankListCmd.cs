/*
 * Protobuf-net message wrapping a repeated list of PvpScoreRankData on tag 1. Each entry is
 * written as a length-delimited nested message, and an empty list produces no bytes for the field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendPvpScoreRankListCmd")]
public class SendPvpScoreRankListCmd : IExtensible
{
  private readonly List<PvpScoreRankData> _data = new List<PvpScoreRankData>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<PvpScoreRankData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
