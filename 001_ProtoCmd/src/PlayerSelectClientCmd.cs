/*
 * Protobuf message with one signed charid in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PlayerSelectClientCmd")]
public class PlayerSelectClientCmd : IExtensible
{
  /// <summary>
  /// A signed int sent as a plain varint: 42 takes one byte, but a negative id takes ten. An id of
  /// 0 is not written.
  /// </summary>
  private int _charid;
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
