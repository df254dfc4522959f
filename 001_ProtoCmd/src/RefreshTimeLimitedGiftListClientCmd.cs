/*
 * Carries an unsigned integer under tag 1 and a repeated list of TimeLimitedGiftData messages
 * under tag 2 as a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshTimeLimitedGiftListClientCmd")]
public class RefreshTimeLimitedGiftListClientCmd : IExtensible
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
  /// The list is created once with the object and is never null; an empty list writes no bytes, and
  /// nothing checks its size against the tag-1 value.
  /// </summary>
  private readonly List<TimeLimitedGiftData> _gift = new List<TimeLimitedGiftData>();
  [ProtoMember(2, Name=@"gift", DataFormat = DataFormat.Default)]
  public List<TimeLimitedGiftData> gift
  {
    get { return _gift; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
