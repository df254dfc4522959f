/*
 * Carries four unsigned integers under tags 1 to 4 as a protobuf-net message, and each is left out
 * of the output when it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshSelectedInfoDataClientCmd")]
public class RefreshSelectedInfoDataClientCmd : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _tempid;
  [ProtoMember(2, IsRequired = false, Name=@"tempid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint tempid
  {
    get { return _tempid; }
    set { _tempid = value; }
  }
  /// <summary>
  /// hp and maxhp are separate fields, and nothing checks that hp stays at or below maxhp. For
  /// example, hp 50 encodes as two bytes (key 0x18 and one value byte), while maxhp 200 needs three
  /// because 200 takes a two-byte varint.
  /// </summary>
  private uint _hp;
  [ProtoMember(3, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint hp
  {
    get { return _hp; }
    set { _hp = value; }
  }
  private uint _maxhp;
  [ProtoMember(4, IsRequired = false, Name=@"maxhp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint maxhp
  {
    get { return _maxhp; }
    set { _maxhp = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
