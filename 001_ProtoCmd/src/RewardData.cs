/*
 * Pairs a uint id with a repeated list of ActivityRewardData sub-messages in a protobuf-net
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RewardData")]
public class RewardData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// Each reward is a length-delimited field 2 record, appended to this read-only list on decode.
  /// With zero rewards, the field does not appear at all.
  /// </summary>
  private readonly List<ActivityRewardData> _reward = new List<ActivityRewardData>();
  [ProtoMember(2, Name=@"reward", DataFormat = DataFormat.Default)]
  public List<ActivityRewardData> reward
  {
    get { return _reward; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
