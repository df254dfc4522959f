/*
 * Carries an address as raw bytes and a port as a uint varint.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RedirectIpPort")]
public class RedirectIpPort : IExtensible
{
  /// <summary>
  /// Sent as length-prefixed bytes with no text or address parsing, and a null value is skipped.
  /// </summary>
  private byte[] _ip;
  [ProtoMember(1, IsRequired = false, Name=@"ip", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] ip
  {
    get { return _ip; }
    set { _ip = value; }
  }
  /// <summary>
  /// Nothing limits port to 0 through 65535, so any uint is encoded. For example, 8080 takes two
  /// varint bytes.
  /// </summary>
  private uint _port;
  [ProtoMember(2, IsRequired = false, Name=@"port", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint port
  {
    get { return _port; }
    set { _port = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
