/*
 * Sends one uint hole_id under tag 1 as a varint. Hole 0 matches the default and is not written,
 * so a reader cannot tell hole 0 from a missing field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"MarkRuneAdvanceClientCmd")]
public class MarkRuneAdvanceClientCmd : IExtensible
{
  private uint _hole_id;
  [ProtoMember(1, IsRequired = false, Name=@"hole_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint hole_id
  {
    get { return _hole_id; }
    set { _hole_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
