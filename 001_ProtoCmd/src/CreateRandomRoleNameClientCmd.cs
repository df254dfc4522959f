/*
 * Protobuf-net message carrying an unsigned sex value at tag 1 and a name string at tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"CreateRandomRoleNameClientCmd")]
public class CreateRandomRoleNameClientCmd : IExtensible
{
  /// <summary>
  /// A sex of 0 matches the default and is omitted, so 0 and an absent value read back alike.
  /// </summary>
  private uint _sex;
  [ProtoMember(1, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sex
  {
    get { return _sex; }
    set { _sex = value; }
  }
  /// <summary>
  /// An empty name is not written and reads back as "" through the initializer.
  /// </summary>
  private string _name = "";
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
