/*
 * Protobuf-net message holding a single unsigned pvp_power value in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdatePvpPowerClientCmd")]
public class UpdatePvpPowerClientCmd : IExtensible
{
  private uint _pvp_power;
  /// <summary>
  /// Encoded as a varint of one to five bytes; a 0 is dropped because it equals the default.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"pvp_power", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pvp_power
  {
    get { return _pvp_power; }
    set { _pvp_power = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
