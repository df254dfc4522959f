/*
 * Carries an id and a ret value, both uints under tags 1 and 2, in one protobuf-net command.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"BuyGuildOuterStoreClientCmd")]
public class BuyGuildOuterStoreClientCmd : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// ret defaults to 0 and is omitted when it is 0, so a receiver cannot tell an unset ret from a
  /// ret of 0.
  /// </summary>
  private uint _ret;
  [ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
