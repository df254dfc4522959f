/*
 * A protobuf-net message carrying an unsigned id under tag 1 and an unsigned exp under tag 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspMercenaryExpChangecmd")]
public class RspMercenaryExpChangecmd : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _exp;
  /// <summary>
  /// This field uses tag 3, so its tag byte is 0x18. Tag 2 is not declared here, and a tag-2 field
  /// on the wire ends up in the extension object.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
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
