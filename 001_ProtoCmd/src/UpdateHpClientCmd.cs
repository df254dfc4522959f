/*
 * Protobuf-net message with a single unsigned hp value in field 1 and storage for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateHpClientCmd")]
public class UpdateHpClientCmd : IExtensible
{
  private uint _hp;
  /// <summary>
  /// An hp of 0 is the default and is not serialized, so readers receive 0 when nothing was
  /// written.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint hp
  {
    get { return _hp; }
    set { _hp = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
