/*
 * A protobuf-net message carrying two unsigned counters, fin_layer_cnt and left_refresh_cnt (tags
 * 1 and 2), and a repeated list of DeathTowerRankingInfo under tag 3. The counters and the list
 * are decoded independently, and nothing here ties one to the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspDeathTowerRankingClientCmd")]
public class RspDeathTowerRankingClientCmd : IExtensible
{
  private uint _fin_layer_cnt;
  /// <summary>
  /// A value of zero matches the default and is omitted. A decoded message therefore reports 0
  /// whether the sender wrote 0 or left the field out.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"fin_layer_cnt", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fin_layer_cnt
  {
    get { return _fin_layer_cnt; }
    set { _fin_layer_cnt = value; }
  }
  private uint _left_refresh_cnt;
  [ProtoMember(2, IsRequired = false, Name=@"left_refresh_cnt", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint left_refresh_cnt
  {
    get { return _left_refresh_cnt; }
    set { _left_refresh_cnt = value; }
  }
  /// <summary>
  /// The deserializer appends each tag-3 entry here, keeping wire order.
  /// </summary>
  private readonly List<DeathTowerRankingInfo> _info = new List<DeathTowerRankingInfo>();
  [ProtoMember(3, Name=@"info", DataFormat = DataFormat.Default)]
  public List<DeathTowerRankingInfo> info
  {
    get { return _info; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
