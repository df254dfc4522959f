/*
 * Protobuf pair of a byte-array name and an unsigned count.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PacketOpener")]
public class PacketOpener : IExtensible
{
  /// <summary>
  /// Kept as raw bytes; the protobuf layer does no text decoding.
  /// </summary>
  private byte[] _name;
  [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// A count of 0 equals the default and is not emitted, so a reader cannot tell zero from absent.
  /// </summary>
  private uint _count;
  [ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count
  {
    get { return _count; }
    set { _count = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
