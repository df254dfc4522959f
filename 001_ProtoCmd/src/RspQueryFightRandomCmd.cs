/*
 * Groups four optional RepeatedPlayer sub-messages: rank1, rank2 and rank3 under tags 1 to 3, and
 * rank under tag 4. Any of them that is null is omitted, so a reader must check each one for null
 * before use.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspQueryFightRandomCmd")]
public class RspQueryFightRandomCmd : IExtensible
{
  private RepeatedPlayer _rank1;
  [ProtoMember(1, IsRequired = false, Name=@"rank1", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RepeatedPlayer rank1
  {
    get { return _rank1; }
    set { _rank1 = value; }
  }
  private RepeatedPlayer _rank2;
  [ProtoMember(2, IsRequired = false, Name=@"rank2", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RepeatedPlayer rank2
  {
    get { return _rank2; }
    set { _rank2 = value; }
  }
  private RepeatedPlayer _rank3;
  [ProtoMember(3, IsRequired = false, Name=@"rank3", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RepeatedPlayer rank3
  {
    get { return _rank3; }
    set { _rank3 = value; }
  }
  /// <summary>
  /// rank sits on tag 4, after the three numbered fields. Renumbering any of these tags breaks
  /// decoding of messages written with the old numbers.
  /// </summary>
  private RepeatedPlayer _rank;
  [ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RepeatedPlayer rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
