/*
 * Carries a single unsigned exp amount in field 1 as a varint. For example, 1000 encodes in two
 * bytes, and 0 is omitted as the default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddExpDataTipsClientCmd")]
public class AddExpDataTipsClientCmd : IExtensible
{
  private uint _exp;
  [ProtoMember(1, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
