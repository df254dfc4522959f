/*
 * Reports an item base id, an item count and a money amount as uints under tags 1 to 3 of a
 * protobuf-net command.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"BusinessRewardClientCmd")]
public class BusinessRewardClientCmd : IExtensible
{
  private uint _item_baseid;
  [ProtoMember(1, IsRequired = false, Name=@"item_baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_baseid
  {
    get { return _item_baseid; }
    set { _item_baseid = value; }
  }
  private uint _item_num;
  [ProtoMember(2, IsRequired = false, Name=@"item_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_num
  {
    get { return _item_num; }
    set { _item_num = value; }
  }
  /// <summary>
  /// Any of the three left at 0 is omitted. With item_baseid 7, item_num 5 and money 0, only tags 1
  /// and 2 are written.
  /// </summary>
  private uint _money;
  [ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint money
  {
    get { return _money; }
    set { _money = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
