/*
 * Protobuf-net message pairing a repeated GuildMineData list on tag 1 with an optional work_time
 * on tag 2, and keeping unrecognized wire fields in an extension store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendMineInfoGuildClientCmd")]
public class SendMineInfoGuildClientCmd : IExtensible
{
  /// <summary>
  /// Read-only list: deserialization adds into this instance, so callers fill it with Add instead
  /// of replacing it.
  /// </summary>
  private readonly List<GuildMineData> _data = new List<GuildMineData>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<GuildMineData> data
  {
    get { return _data; }
  }
  private uint _work_time;
  [ProtoMember(2, IsRequired = false, Name=@"work_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint work_time
  {
    get { return _work_time; }
    set { _work_time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
