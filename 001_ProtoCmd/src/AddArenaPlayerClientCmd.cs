/*
 * Sends a signed type in field 1 and an unsigned id named firend in field 2, both as varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddArenaPlayerClientCmd")]
public class AddArenaPlayerClientCmd : IExtensible
{
  /// <summary>
  /// type is an int encoded with TwosComplement, so a negative value such as -1 is sign-extended
  /// and takes ten bytes on the wire. A value of 0 is omitted.
  /// </summary>
  private int _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _firend;
  [ProtoMember(2, IsRequired = false, Name=@"firend", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint firend
  {
    get { return _firend; }
    set { _firend = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
