/*
 * Reports one uint ret in field 1 of a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ResultPickGiftClientCmd")]
public class ResultPickGiftClientCmd : IExtensible
{
  private uint _ret;
  /// <summary>
  /// A ret of zero is not sent, so an empty payload decodes as a ret of zero.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
