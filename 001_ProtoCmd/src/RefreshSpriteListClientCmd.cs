/*
 * Carries an unsigned integer under tag 1 and a repeated list of SpriteData messages under tag 2
 * for protobuf-net.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshSpriteListClientCmd")]
public class RefreshSpriteListClientCmd : IExtensible
{
  private uint _count;
  [ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count
  {
    get { return _count; }
    set { _count = value; }
  }
  /// <summary>
  /// This list has only a getter and is readonly, so callers add to it rather than replace it, and
  /// nothing checks its size against the tag-1 value.
  /// </summary>
  private readonly List<SpriteData> _list = new List<SpriteData>();
  [ProtoMember(2, Name=@"list", DataFormat = DataFormat.Default)]
  public List<SpriteData> list
  {
    get { return _list; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
