/*
 * Carries a single unsigned data_id under protobuf tag 1. The value 0 is the default and is not
 * sent, so it reads back the same as an absent field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspRemoveRedPacketCmd")]
public class RspRemoveRedPacketCmd : IExtensible
{
  private uint _data_id;
  [ProtoMember(1, IsRequired = false, Name=@"data_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint data_id
  {
    get { return _data_id; }
    set { _data_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
