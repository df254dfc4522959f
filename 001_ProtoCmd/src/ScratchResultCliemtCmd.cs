/*
 * Returns an unsigned count under tag 1 and a list of LotteryNumber messages under tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ScratchResultCliemtCmd")]
public class ScratchResultCliemtCmd : IExtensible
{
  private uint _count;
  [ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count
  {
    get { return _count; }
    set { _count = value; }
  }
  /// <summary>
  /// No rule ties numbers.Count to count; both are written as set, so a count of 5 can travel with
  /// three entries.
  /// </summary>
  private readonly List<LotteryNumber> _numbers = new List<LotteryNumber>();
  [ProtoMember(2, Name=@"numbers", DataFormat = DataFormat.Default)]
  public List<LotteryNumber> numbers
  {
    get { return _numbers; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
