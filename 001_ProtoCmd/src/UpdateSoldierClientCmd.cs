/*
 * Protobuf-net message with a single unsigned soldiersbal value in field 1 and storage for unknown
 * fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateSoldierClientCmd")]
public class UpdateSoldierClientCmd : IExtensible
{
  private uint _soldiersbal;
  /// <summary>
  /// The wire carries only tag 1 and a varint; the soldiersbal name matters only for schema output.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"soldiersbal", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint soldiersbal
  {
    get { return _soldiersbal; }
    set { _soldiersbal = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
