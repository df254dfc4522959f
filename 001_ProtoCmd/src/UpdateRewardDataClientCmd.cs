/*
 * Wrapper carrying one nested RewardData message in field 1 for protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateRewardDataClientCmd")]
public class UpdateRewardDataClientCmd : IExtensible
{
  private RewardData _reward;
  /// <summary>
  /// The reward sub-message is length-prefixed; leaving it null omits field 1, and a missing field
  /// reads back as null.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RewardData reward
  {
    get { return _reward; }
    set { _reward = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
