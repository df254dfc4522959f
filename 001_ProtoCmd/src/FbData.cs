/*
 * Pairs an unsigned fb_id under tag 1 with a repeated list of signed pos values under tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"FbData")]
public class FbData : IExtensible
{
  private uint _fb_id;
  [ProtoMember(1, IsRequired = false, Name=@"fb_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fb_id
  {
    get { return _fb_id; }
    set { _fb_id = value; }
  }
  /// <summary>
  /// Each entry is written unpacked with its own tag, and decoding appends to this getter-only list
  /// in wire order.
  /// </summary>
  private readonly List<int> _pos = new List<int>();
  [ProtoMember(2, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
  public List<int> pos
  {
    get { return _pos; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
