/*
 * Packs four uints, thisid, sell_type, time and start_price, under tags 1 to 4 of a protobuf-net
 * command.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AuctionGoodsClientCmd")]
public class AuctionGoodsClientCmd : IExtensible
{
  private uint _thisid;
  [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  private uint _sell_type;
  [ProtoMember(2, IsRequired = false, Name=@"sell_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sell_type
  {
    get { return _sell_type; }
    set { _sell_type = value; }
  }
  private uint _time;
  [ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint time
  {
    get { return _time; }
    set { _time = value; }
  }
  /// <summary>
  /// Like the other three fields, start_price is skipped on write when it is 0. For example, thisid
  /// 5, sell_type 0, time 3600 and start_price 0 send only tags 1 and 3, and the receiver reads the
  /// other two back as 0.
  /// </summary>
  private uint _start_price;
  [ProtoMember(4, IsRequired = false, Name=@"start_price", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint start_price
  {
    get { return _start_price; }
    set { _start_price = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
