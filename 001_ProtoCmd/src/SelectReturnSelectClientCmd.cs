/*
 * Carries one signed result under tag 1; 0 is the default and is not written, and a negative
 * result costs ten bytes because of sign extension.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SelectReturnSelectClientCmd")]
public class SelectReturnSelectClientCmd : IExtensible
{
  private int _result;
  [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
