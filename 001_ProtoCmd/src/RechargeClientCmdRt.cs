/*
 * Returns a single uint code under tag 1. A code of 0 is the default and is left off, giving an
 * empty message that a receiver reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RechargeClientCmdRt")]
public class RechargeClientCmdRt : IExtensible
{
  private uint _code;
  [ProtoMember(1, IsRequired = false, Name=@"code", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint code
  {
    get { return _code; }
    set { _code = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
