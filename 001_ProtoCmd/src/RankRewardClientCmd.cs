/*
 * Reports a rank reward: signed gold, sprite, ranking and getnextreward values under tags 1 to 4,
 * and a getreward flag under tag 5.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RankRewardClientCmd")]
public class RankRewardClientCmd : IExtensible
{
  /// <summary>
  /// A negative gold such as -100 is still encoded, as a ten-byte varint, and only exactly 0 is
  /// skipped.
  /// </summary>
  private int _gold;
  [ProtoMember(1, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  private int _sprite;
  [ProtoMember(2, IsRequired = false, Name=@"sprite", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int sprite
  {
    get { return _sprite; }
    set { _sprite = value; }
  }
  private int _ranking;
  [ProtoMember(3, IsRequired = false, Name=@"ranking", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int ranking
  {
    get { return _ranking; }
    set { _ranking = value; }
  }
  private int _getnextreward;
  [ProtoMember(4, IsRequired = false, Name=@"getnextreward", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getnextreward
  {
    get { return _getnextreward; }
    set { _getnextreward = value; }
  }
  /// <summary>
  /// A bool is written as a varint 0 or 1. False equals the default and is left out, so a receiver
  /// sees false both when the flag was false and when it was absent.
  /// </summary>
  private bool _getreward;
  [ProtoMember(5, IsRequired = false, Name=@"getreward", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool getreward
  {
    get { return _getreward; }
    set { _getreward = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
