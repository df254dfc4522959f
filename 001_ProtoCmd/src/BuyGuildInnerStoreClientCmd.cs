/*
 * Requests an id with a uint num under tags 1 and 2. Because num starts at 1, a message without
 * tag 2 still reads back with num 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"BuyGuildInnerStoreClientCmd")]
public class BuyGuildInnerStoreClientCmd : IExtensible
{
  /// <summary>
  /// An id of 0 is omitted, so a request for id 0 with num 1 serializes to no bytes.
  /// </summary>
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  // The serializer leaves num out when it is 1: one is the default.
  private uint _num = 1;
  [ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(1u)]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
