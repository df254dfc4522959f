/*
 * Protobuf message whose only field is an unsigned transmit_id under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PlayerTransMapCmd")]
public class PlayerTransMapCmd : IExtensible
{
  /// <summary>
  /// Varint encoded. A transmit_id of 0 matches the default and is left out of the message.
  /// </summary>
  private uint _transmit_id;
  [ProtoMember(1, IsRequired = false, Name=@"transmit_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint transmit_id
  {
    get { return _transmit_id; }
    set { _transmit_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
