/*
 * Carries a repeated list of RewardData messages under tag 1. The list exists from construction
 * and cannot be replaced, so it is never null, and an empty list writes no bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshRewardListClientCmd")]
public class RefreshRewardListClientCmd : IExtensible
{
  private readonly List<RewardData> _reward_list = new List<RewardData>();
  [ProtoMember(1, Name=@"reward_list", DataFormat = DataFormat.Default)]
  public List<RewardData> reward_list
  {
    get { return _reward_list; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
