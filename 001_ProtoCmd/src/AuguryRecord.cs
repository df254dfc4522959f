/*
 * Holds an enable flag, a bless_count and a repeated list of uints named ball under tags 1 to 3 in
 * a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AuguryRecord")]
public class AuguryRecord : IExtensible
{
  private bool _enable;
  [ProtoMember(1, IsRequired = false, Name=@"enable", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool enable
  {
    get { return _enable; }
    set { _enable = value; }
  }
  private uint _bless_count;
  [ProtoMember(2, IsRequired = false, Name=@"bless_count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint bless_count
  {
    get { return _bless_count; }
    set { _bless_count = value; }
  }
  /// <summary>
  /// The ball list is never null and is not packed, so three entries produce three separate tag-3
  /// varints. Reading into a reused instance appends to the list instead of replacing it.
  /// </summary>
  private readonly List<uint> _ball = new List<uint>();
  [ProtoMember(3, Name=@"ball", DataFormat = DataFormat.TwosComplement)]
  public List<uint> ball
  {
    get { return _ball; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
