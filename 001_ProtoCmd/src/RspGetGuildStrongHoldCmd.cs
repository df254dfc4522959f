/*
 * A protobuf-net message carrying two repeated lists of GuildPoint: guild_def under tag 1 and
 * guild_atk under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspGetGuildStrongHoldCmd")]
public class RspGetGuildStrongHoldCmd : IExtensible
{
  /// <summary>
  /// Both lists share one element type, so only the field number keeps them apart. Swapping the
  /// tags would silently exchange their contents on the receiving side.
  /// </summary>
  private readonly List<GuildPoint> _guild_def = new List<GuildPoint>();
  [ProtoMember(1, Name=@"guild_def", DataFormat = DataFormat.Default)]
  public List<GuildPoint> guild_def
  {
    get { return _guild_def; }
  }
  private readonly List<GuildPoint> _guild_atk = new List<GuildPoint>();
  [ProtoMember(2, Name=@"guild_atk", DataFormat = DataFormat.Default)]
  public List<GuildPoint> guild_atk
  {
    get { return _guild_atk; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
