/*
 * Carries a repeated list of 64-bit unsigned integers under tag 1. Each entry is a varint, so a
 * value of 127 or less takes one byte and the largest ulong takes ten.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshMoneyDataClientCmd")]
public class RefreshMoneyDataClientCmd : IExtensible
{
  private readonly List<ulong> _money = new List<ulong>();
  [ProtoMember(1, Name=@"money", DataFormat = DataFormat.TwosComplement)]
  public List<ulong> money
  {
    get { return _money; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
