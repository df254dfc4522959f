/*
 * Protobuf pair that links an unsigned thisid to a nested ItemLocation message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PackageItemLocation")]
public class PackageItemLocation : IExtensible
{
  private uint _thisid;
  [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  /// <summary>
  /// Written as a length-delimited nested message under tag 2. A null loc is left out, and the
  /// reader then keeps loc as null, so callers must check it before use.
  /// </summary>
  private ItemLocation _loc;
  [ProtoMember(2, IsRequired = false, Name=@"loc", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ItemLocation loc
  {
    get { return _loc; }
    set { _loc = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
