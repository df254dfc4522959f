/*
 * A protobuf-net message pairing a RankGuildType (tag 1) with a repeated list of
 * GuildLevelRankData (tag 2).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspLevelRankGuildClientCmd")]
public class RspLevelRankGuildClientCmd : IExtensible
{
  /// <summary>
  /// The initializer equals the DefaultValue, so RankGuild_Level is never written. A receiver that
  /// gets no tag 1 still reads RankGuild_Level, not the enum's zero value.
  /// </summary>
  private RankGuildType _type = RankGuildType.RankGuild_Level;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(RankGuildType.RankGuild_Level)]
  public RankGuildType type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// The list is filled by appending and is empty when tag 2 is absent.
  /// </summary>
  private readonly List<GuildLevelRankData> _data = new List<GuildLevelRankData>();
  [ProtoMember(2, Name=@"data", DataFormat = DataFormat.Default)]
  public List<GuildLevelRankData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
