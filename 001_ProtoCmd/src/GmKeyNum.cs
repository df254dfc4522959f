/*
 * Packs three uint counters, giftid, usednum and unusednum, into a protobuf-net message under tags
 * 1 to 3. Nothing here ties usednum and unusednum together, and a count of 0 is dropped from the
 * wire as the default value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmKeyNum")]
public class GmKeyNum : IExtensible
{
  private uint _giftid;
  [ProtoMember(1, IsRequired = false, Name=@"giftid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint giftid
  {
    get { return _giftid; }
    set { _giftid = value; }
  }
  /// <summary>
  /// Each counter is a varint, so a value of 5 costs one key byte plus one value byte.
  /// </summary>
  private uint _usednum;
  [ProtoMember(2, IsRequired = false, Name=@"usednum", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint usednum
  {
    get { return _usednum; }
    set { _usednum = value; }
  }
  private uint _unusednum;
  [ProtoMember(3, IsRequired = false, Name=@"unusednum", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint unusednum
  {
    get { return _unusednum; }
    set { _unusednum = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
