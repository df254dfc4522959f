/*
 * Holds RedPacketData entries, rp_lst, under protobuf tag 1. The list is never null and decoding
 * adds to it; an empty list produces no bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspRedPacketListCmd")]
public class RspRedPacketListCmd : IExtensible
{
  private readonly List<RedPacketData> _rp_lst = new List<RedPacketData>();
  [ProtoMember(1, Name=@"rp_lst", DataFormat = DataFormat.Default)]
  public List<RedPacketData> rp_lst
  {
    get { return _rp_lst; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
