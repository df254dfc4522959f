/*
 * Sends one optional OfferRewardExtraData, extra_data, under protobuf tag 1 and a list of
 * OfferRewardData under tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspRefreshOfferRewardListClientCmd")]
public class RspRefreshOfferRewardListClientCmd : IExtensible
{
  /// <summary>
  /// extra_data stays null when tag 1 is absent, so readers must check it. The data list is always
  /// present but may be empty.
  /// </summary>
  private OfferRewardExtraData _extra_data;
  [ProtoMember(1, IsRequired = false, Name=@"extra_data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public OfferRewardExtraData extra_data
  {
    get { return _extra_data; }
    set { _extra_data = value; }
  }
  private readonly List<OfferRewardData> _data = new List<OfferRewardData>();
  [ProtoMember(2, Name=@"data", DataFormat = DataFormat.Default)]
  public List<OfferRewardData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
