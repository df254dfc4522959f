/*
 * A protobuf-net message carrying a count (tag 1), a repeated list of GuildStoreItem (tag 2) and
 * next_refresh_time (tag 3). Its first two tags match the inner-store message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspGuildOuterStoreClientCmd")]
public class RspGuildOuterStoreClientCmd : IExtensible
{
  private uint _count;
  /// <summary>
  /// This count is independent of items.Count, and zero is not written.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count
  {
    get { return _count; }
    set { _count = value; }
  }
  /// <summary>
  /// The list is read-only and appended in wire order.
  /// </summary>
  private readonly List<GuildStoreItem> _items = new List<GuildStoreItem>();
  [ProtoMember(2, Name=@"items", DataFormat = DataFormat.Default)]
  public List<GuildStoreItem> items
  {
    get { return _items; }
  }
  private uint _next_refresh_time;
  /// <summary>
  /// Omitted when zero. A value of 0 therefore comes back both when it was sent and when it was
  /// absent.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"next_refresh_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint next_refresh_time
  {
    get { return _next_refresh_time; }
    set { _next_refresh_time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
