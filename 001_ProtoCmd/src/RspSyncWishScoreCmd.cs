/*
 * Sends one unsigned value under protobuf tag 1 as a varint. 0 is the default and is omitted, so a
 * sent 0 and an absent field decode alike.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspSyncWishScoreCmd")]
public class RspSyncWishScoreCmd : IExtensible
{
  private uint _value;
  [ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint value
  {
    get { return _value; }
    set { _value = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
