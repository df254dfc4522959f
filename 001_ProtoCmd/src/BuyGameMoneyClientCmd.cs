/*
 * Combines a uint percent, a uint num that defaults to 1 and a repeated list of GoldMetallurgy
 * entries under tags 1 to 3 in a protobuf-net command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"BuyGameMoneyClientCmd")]
public class BuyGameMoneyClientCmd : IExtensible
{
  private uint _percent;
  [ProtoMember(1, IsRequired = false, Name=@"percent", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint percent
  {
    get { return _percent; }
    set { _percent = value; }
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
  /// <summary>
  /// The money list always exists, and each entry gets its own tag 3. Reading into a reused
  /// instance appends to the list.
  /// </summary>
  private readonly List<GoldMetallurgy> _money = new List<GoldMetallurgy>();
  [ProtoMember(3, Name=@"money", DataFormat = DataFormat.Default)]
  public List<GoldMetallurgy> money
  {
    get { return _money; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
