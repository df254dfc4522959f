/*
 * Two uint values, money and baoji, travel as protobuf-net varints under tags 1 and 2. A zero in
 * either is not written, so a message with both at zero serializes to no field bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GoldMetallurgy")]
public class GoldMetallurgy : IExtensible
{
  private uint _money;
  [ProtoMember(1, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint money
  {
    get { return _money; }
    set { _money = value; }
  }
  private uint _baoji;
  [ProtoMember(2, IsRequired = false, Name=@"baoji", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint baoji
  {
    get { return _baoji; }
    set { _baoji = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
