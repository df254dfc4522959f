/*
 * Defines a protobuf-net message with an unsigned type in field 1 and two boolean flags, is_ten
 * and is_free, in fields 2 and 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqTreasureChestLotteryClientCmd")]
public class ReqTreasureChestLotteryClientCmd : IExtensible
{
  private uint _type;
  /// <summary>
  /// type is skipped when 0 and otherwise written after tag 0x08.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private bool _is_ten;
  /// <summary>
  /// The flags use tags 0x10 and 0x18, so type 2 with is_ten true and is_free false encodes as 08
  /// 02 10 01.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"is_ten", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_ten
  {
    get { return _is_ten; }
    set { _is_ten = value; }
  }
  private bool _is_free;
  [ProtoMember(3, IsRequired = false, Name=@"is_free", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_free
  {
    get { return _is_free; }
    set { _is_free = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
