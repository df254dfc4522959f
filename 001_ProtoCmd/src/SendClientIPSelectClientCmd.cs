/*
 * Sends one signed int named ip under tag 1; 0 is omitted, and any value with the top bit set is
 * negative as an int and costs ten bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendClientIPSelectClientCmd")]
public class SendClientIPSelectClientCmd : IExtensible
{
  private int _ip;
  [ProtoMember(1, IsRequired = false, Name=@"ip", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int ip
  {
    get { return _ip; }
    set { _ip = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
