/*
 * Protobuf-net message reporting a GeneResearchType, a gene_num count, a remain_time value and a
 * can_take_award flag on tags 1 to 4. Each field is optional and is omitted when it holds its
 * type's default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendMyGeneResearchClientCmd")]
public class SendMyGeneResearchClientCmd : IExtensible
{
  /// <summary>
  /// The enum is sent as a varint of its underlying number; default(GeneResearchType) is the enum's
  /// zero value, which is not written.
  /// </summary>
  private GeneResearchType _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(GeneResearchType))]
  public GeneResearchType type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _gene_num;
  [ProtoMember(2, IsRequired = false, Name=@"gene_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint gene_num
  {
    get { return _gene_num; }
    set { _gene_num = value; }
  }
  private uint _remain_time;
  [ProtoMember(3, IsRequired = false, Name=@"remain_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint remain_time
  {
    get { return _remain_time; }
    set { _remain_time = value; }
  }
  /// <summary>
  /// false is the default and is omitted, so only true appears on the wire.
  /// </summary>
  private bool _can_take_award;
  [ProtoMember(4, IsRequired = false, Name=@"can_take_award", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool can_take_award
  {
    get { return _can_take_award; }
    set { _can_take_award = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
