/*
 * Carries SentRedPacketData entries, srp_lst, under protobuf tag 1. The getter-only list is never
 * null and decoding appends to it; an empty list writes no bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspSentRedPacketListCmd")]
public class RspSentRedPacketListCmd : IExtensible
{
  private readonly List<SentRedPacketData> _srp_lst = new List<SentRedPacketData>();
  [ProtoMember(1, Name=@"srp_lst", DataFormat = DataFormat.Default)]
  public List<SentRedPacketData> srp_lst
  {
    get { return _srp_lst; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
