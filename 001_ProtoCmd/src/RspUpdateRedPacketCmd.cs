/*
 * Wraps one RedPacketData, data, under protobuf tag 1 as a nested message. A null data is skipped
 * on write and stays null after reading a message without it.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspUpdateRedPacketCmd")]
public class RspUpdateRedPacketCmd : IExtensible
{
  private RedPacketData _data;
  [ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RedPacketData data
  {
    get { return _data; }
    set { _data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
