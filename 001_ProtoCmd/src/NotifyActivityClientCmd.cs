/*
 * Carries one uint activity_id under tag 1. An activity_id of 300 encodes as key 0x08 then 0xAC
 * 0x02, while 0 is omitted and leaves an empty message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"NotifyActivityClientCmd")]
public class NotifyActivityClientCmd : IExtensible
{
  private uint _activity_id;
  [ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint activity_id
  {
    get { return _activity_id; }
    set { _activity_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
