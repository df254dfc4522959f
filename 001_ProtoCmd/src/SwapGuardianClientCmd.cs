/*
 * Defines a client command naming two guardian types, src_guardian_type at field 1 and
 * dest_guardian_type at field 2, as uint varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SwapGuardianClientCmd")]
public class SwapGuardianClientCmd : IExtensible
{
  private uint _src_guardian_type;
  [ProtoMember(1, IsRequired = false, Name=@"src_guardian_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint src_guardian_type
  {
    get { return _src_guardian_type; }
    set { _src_guardian_type = value; }
  }
  /// <summary>
  /// Nothing here compares the source and destination types: equal values are sent as given, and a
  /// 0 in either field is simply left out of the encoding.
  /// </summary>
  private uint _dest_guardian_type;
  [ProtoMember(2, IsRequired = false, Name=@"dest_guardian_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint dest_guardian_type
  {
    get { return _dest_guardian_type; }
    set { _dest_guardian_type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
