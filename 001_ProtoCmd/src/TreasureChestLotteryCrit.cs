/*
 * Defines a message pairing a uint crit_item at field 1 with a uint crit_num at field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"TreasureChestLotteryCrit")]
public class TreasureChestLotteryCrit : IExtensible
{
  private uint _crit_item;
  [ProtoMember(1, IsRequired = false, Name=@"crit_item", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint crit_item
  {
    get { return _crit_item; }
    set { _crit_item = value; }
  }
  /// <summary>
  /// crit_num 0 is omitted. For example, crit_item 10 with crit_num 2 encodes as the four bytes
  /// 0x08 0x0A 0x10 0x02.
  /// </summary>
  private uint _crit_num;
  [ProtoMember(2, IsRequired = false, Name=@"crit_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint crit_num
  {
    get { return _crit_num; }
    set { _crit_num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
