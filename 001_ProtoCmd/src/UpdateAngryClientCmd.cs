/*
 * Protobuf-net message with one unsigned angry value in field 1 and an extension slot for unknown
 * fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateAngryClientCmd")]
public class UpdateAngryClientCmd : IExtensible
{
  private uint _angry;
  /// <summary>
  /// TwosComplement on a uint gives a plain varint, so values under 128 take a single value byte.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"angry", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint angry
  {
    get { return _angry; }
    set { _angry = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
