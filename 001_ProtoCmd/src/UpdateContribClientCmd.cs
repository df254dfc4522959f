/*
 * Protobuf-net message holding one unsigned contrib value as field 1, alongside storage for
 * unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateContribClientCmd")]
public class UpdateContribClientCmd : IExtensible
{
  private uint _contrib;
  /// <summary>
  /// Being a uint, contrib cannot carry a negative amount; 0 is the default and is not serialized.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"contrib", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint contrib
  {
    get { return _contrib; }
    set { _contrib = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
