/*
 * Bundles five optional RepeatedPlayer sub-messages, rank1 to rank5, on protobuf tags 1 to 5, each
 * written as a nested length-delimited message. A null field is skipped on write and stays null
 * after decoding when it is absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspQueryRandomCmd")]
public class RspQueryRandomCmd : IExtensible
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
  /// Each tag number must match the peer's schema. Here tag 4 is rank4, while in
  /// RspQueryFightRandomCmd the same tag is rank, so the two messages cannot be read as each other.
  /// </summary>
  private RepeatedPlayer _rank4;
  [ProtoMember(4, IsRequired = false, Name=@"rank4", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RepeatedPlayer rank4
  {
    get { return _rank4; }
    set { _rank4 = value; }
  }
  private RepeatedPlayer _rank5;
  [ProtoMember(5, IsRequired = false, Name=@"rank5", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RepeatedPlayer rank5
  {
    get { return _rank5; }
    set { _rank5 = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
