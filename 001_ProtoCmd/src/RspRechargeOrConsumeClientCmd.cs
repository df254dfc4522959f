/*
 * Carries three unsigned varints, type, rank and weekCharge, under protobuf tags 1 to 3, followed
 * by a list of RechargeOrConsumeData under tag 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspRechargeOrConsumeClientCmd")]
public class RspRechargeOrConsumeClientCmd : IExtensible
{
  /// <summary>
  /// Each scalar here defaults to 0 and is omitted at that value, so a rank of 0 cannot be told
  /// apart from a missing rank.
  /// </summary>
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _rank;
  [ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private uint _weekCharge;
  [ProtoMember(3, IsRequired = false, Name=@"weekCharge", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint weekCharge
  {
    get { return _weekCharge; }
    set { _weekCharge = value; }
  }
  /// <summary>
  /// The list is readonly and created up front, and decoding appends one entry per tag-4 element.
  /// </summary>
  private readonly List<RechargeOrConsumeData> _data = new List<RechargeOrConsumeData>();
  [ProtoMember(4, Name=@"data", DataFormat = DataFormat.Default)]
  public List<RechargeOrConsumeData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
