/*
 * Sends one unsigned buff_id under tag 1 as a varint; a buff_id of 0 matches the default, is not
 * written, and reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendAddBuffClientCmd")]
public class SendAddBuffClientCmd : IExtensible
{
  private uint _buff_id;
  [ProtoMember(1, IsRequired = false, Name=@"buff_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint buff_id
  {
    get { return _buff_id; }
    set { _buff_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
