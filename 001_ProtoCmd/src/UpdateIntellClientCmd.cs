/*
 * Protobuf-net message carrying a signed change in field 1 and an unsigned intell value in field
 * 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateIntellClientCmd")]
public class UpdateIntellClientCmd : IExtensible
{
  private int _change;
  /// <summary>
  /// For the signed change, TwosComplement encodes any negative value as a ten-byte varint, while
  /// small positive values stay one byte.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"change", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int change
  {
    get { return _change; }
    set { _change = value; }
  }
  private uint _intell;
  [ProtoMember(2, IsRequired = false, Name=@"intell", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint intell
  {
    get { return _intell; }
    set { _intell = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
