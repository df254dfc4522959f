/*
 * Carries an unsigned integer under tag 1 and a flag under tag 2 as a protobuf-net message, and
 * each is left out when it is 0 or false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshDomesticationClientCmd")]
public class RefreshDomesticationClientCmd : IExtensible
{
  private uint _domestication;
  [ProtoMember(1, IsRequired = false, Name=@"domestication", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint domestication
  {
    get { return _domestication; }
    set { _domestication = value; }
  }
  /// <summary>
  /// False is the default and is not written, so a receiver cannot tell an explicit false from a
  /// missing field.
  /// </summary>
  private bool _is_self;
  [ProtoMember(2, IsRequired = false, Name=@"is_self", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_self
  {
    get { return _is_self; }
    set { _is_self = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
