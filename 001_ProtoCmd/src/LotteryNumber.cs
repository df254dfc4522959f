/*
 * Pairs a uint num under tag 1 with an enable flag under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"LotteryNumber")]
public class LotteryNumber : IExtensible
{
  private uint _num;
  [ProtoMember(1, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  /// <summary>
  /// A bool goes out as a one-byte varint after its key; false matches the default and is skipped,
  /// so only true ever appears on the wire.
  /// </summary>
  private bool _enable;
  [ProtoMember(2, IsRequired = false, Name=@"enable", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool enable
  {
    get { return _enable; }
    set { _enable = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
