/*
 * Carries only a repeated list of unsigned integers under tag 1. Entries are written unpacked in
 * list order, and their position is the only thing that tells them apart.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshMyReputationClientCmd")]
public class RefreshMyReputationClientCmd : IExtensible
{
  private readonly List<uint> _reputation = new List<uint>();
  [ProtoMember(1, Name=@"reputation", DataFormat = DataFormat.TwosComplement)]
  public List<uint> reputation
  {
    get { return _reputation; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
