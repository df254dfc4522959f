/*
 * Holds one unsigned thisid under tag 1 for protobuf-net. Zero is the default and is left out, so
 * an unset message carries no fields beyond any kept extension data.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DonateTreasureClientCmd")]
public class DonateTreasureClientCmd : IExtensible
{
  private uint _thisid;
  [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
