/*
 * A protobuf-net message carrying two unsigned varints, error and levelid, under tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspErrorCmd")]
public class RspErrorCmd : IExtensible
{
  private uint _error;
  [ProtoMember(1, IsRequired = false, Name=@"error", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint error
  {
    get { return _error; }
    set { _error = value; }
  }
  private uint _levelid;
  /// <summary>
  /// Each tag byte is (field &lt;&lt; 3) | wire type. For example, levelid = 5 encodes as 0x10
  /// 0x05, while levelid = 0 equals the default and writes nothing.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"levelid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint levelid
  {
    get { return _levelid; }
    set { _levelid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
