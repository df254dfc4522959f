/*
 * Returns an ErrorCode, ret, a list of LotteryItem, a bool is_free, an unsigned wish_score and a
 * list of TreasureChestLotteryCrit under protobuf tags 1 to 5.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspTreasureChestLotteryClientCmd")]
public class RspTreasureChestLotteryClientCmd : IExtensible
{
  /// <summary>
  /// A ret of default(ErrorCode), the value 0, is not written, so a reader gets that same value
  /// whenever tag 1 is absent.
  /// </summary>
  private ErrorCode _ret;
  [ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ErrorCode))]
  public ErrorCode ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  private readonly List<LotteryItem> _item = new List<LotteryItem>();
  [ProtoMember(2, Name=@"item", DataFormat = DataFormat.Default)]
  public List<LotteryItem> item
  {
    get { return _item; }
  }
  /// <summary>
  /// is_free and wish_score are omitted when they are false and 0. The two lists are never null,
  /// and only their entries go on the wire.
  /// </summary>
  private bool _is_free;
  [ProtoMember(3, IsRequired = false, Name=@"is_free", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_free
  {
    get { return _is_free; }
    set { _is_free = value; }
  }
  private uint _wish_score;
  [ProtoMember(4, IsRequired = false, Name=@"wish_score", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint wish_score
  {
    get { return _wish_score; }
    set { _wish_score = value; }
  }
  private readonly List<TreasureChestLotteryCrit> _crits = new List<TreasureChestLotteryCrit>();
  [ProtoMember(5, Name=@"crits", DataFormat = DataFormat.Default)]
  public List<TreasureChestLotteryCrit> crits
  {
    get { return _crits; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
