/*
 * Pairs an unsigned count under protobuf tag 1 with a list of unsigned num values under tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspScratchRecordListClientCmd")]
public class RspScratchRecordListClientCmd : IExtensible
{
  /// <summary>
  /// count is a separate wire field. Nothing here ties it to num.Count, so the two can differ.
  /// </summary>
  private uint _count;
  [ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count
  {
    get { return _count; }
    set { _count = value; }
  }
  private readonly List<uint> _num = new List<uint>();
  [ProtoMember(2, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  public List<uint> num
  {
    get { return _num; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
