/*
 * Lists unsigned ids under protobuf tag 1. Packing is not enabled, so each id is written as its
 * own varint entry. The list is never null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspRemovePlayerCmd")]
public class RspRemovePlayerCmd : IExtensible
{
  private readonly List<uint> _ids = new List<uint>();
  [ProtoMember(1, Name=@"ids", DataFormat = DataFormat.TwosComplement)]
  public List<uint> ids
  {
    get { return _ids; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
