/*
 * Sends one unsigned time under tag 1 as a varint; 0 is the default and is not written, so a time
 * of 0 and an absent field read the same.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendDrawCardCountDownClientCmd")]
public class SendDrawCardCountDownClientCmd : IExtensible
{
  private uint _time;
  [ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint time
  {
    get { return _time; }
    set { _time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
