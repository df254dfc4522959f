/*
 * Protobuf-net message with a single unsigned chip_num count in field 1 and an extension slot.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateRuneChipNumClientCmd")]
public class UpdateRuneChipNumClientCmd : IExtensible
{
  private uint _chip_num;
  /// <summary>
  /// chip_num is a uint, so it holds 0 through 4294967295; 0 is not written.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"chip_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint chip_num
  {
    get { return _chip_num; }
    set { _chip_num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
