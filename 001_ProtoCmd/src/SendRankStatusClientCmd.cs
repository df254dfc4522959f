/*
 * Protobuf-net message with one RankType on tag 1, encoded as a varint of the enum's numeric
 * value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendRankStatusClientCmd")]
public class SendRankStatusClientCmd : IExtensible
{
  /// <summary>
  /// Starts as RankType_None to agree with DefaultValue, so an omitted field decodes to the same
  /// value the sender skipped.
  /// </summary>
  private RankType _type = RankType.RankType_None;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(RankType.RankType_None)]
  public RankType type
  {
    get { return _type; }
    set { _type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
