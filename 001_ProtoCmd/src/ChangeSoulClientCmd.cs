/*
 * Protobuf-net message carrying one optional unsigned soul value at tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ChangeSoulClientCmd")]
public class ChangeSoulClientCmd : IExtensible
{
  /// <summary>
  /// A soul of 0 is omitted when written and reads back as 0.
  /// </summary>
  private uint _soul;
  [ProtoMember(1, IsRequired = false, Name=@"soul", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint soul
  {
    get { return _soul; }
    set { _soul = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
