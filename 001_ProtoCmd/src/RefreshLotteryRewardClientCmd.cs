/*
 * Carries one flag and six unsigned integers under tags 1 to 7 as a protobuf-net message, with the
 * integers grouped in first, lucky and other pairs. Every field is optional and is left out when
 * it is false or 0. For example, a message with only enable set to true encodes as two bytes: the
 * key 0x08 followed by the value 0x01.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshLotteryRewardClientCmd")]
public class RefreshLotteryRewardClientCmd : IExtensible
{
  private bool _enable;
  [ProtoMember(1, IsRequired = false, Name=@"enable", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool enable
  {
    get { return _enable; }
    set { _enable = value; }
  }
  /// <summary>
  /// The seven fields are independent on the wire, and nothing here checks that a count and its
  /// matching money value are both set or consistent.
  /// </summary>
  private uint _first_count;
  [ProtoMember(2, IsRequired = false, Name=@"first_count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint first_count
  {
    get { return _first_count; }
    set { _first_count = value; }
  }
  private uint _first_money;
  [ProtoMember(3, IsRequired = false, Name=@"first_money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint first_money
  {
    get { return _first_money; }
    set { _first_money = value; }
  }
  private uint _lucky_count;
  [ProtoMember(4, IsRequired = false, Name=@"lucky_count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint lucky_count
  {
    get { return _lucky_count; }
    set { _lucky_count = value; }
  }
  private uint _lucky_money;
  [ProtoMember(5, IsRequired = false, Name=@"lucky_money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint lucky_money
  {
    get { return _lucky_money; }
    set { _lucky_money = value; }
  }
  private uint _other_count;
  [ProtoMember(6, IsRequired = false, Name=@"other_count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint other_count
  {
    get { return _other_count; }
    set { _other_count = value; }
  }
  private uint _other_money;
  [ProtoMember(7, IsRequired = false, Name=@"other_money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint other_money
  {
    get { return _other_money; }
    set { _other_money = value; }
  }
  /// <summary>
  /// Fields read with tags other than 1 to 7 are stored here and written back out on serialization.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
