/*
 * Describes one ranked player with a signed char id, rank, name, level, fight force, credits and
 * two more signed fields under tags 7 and 8. All numeric fields are ints under TwosComplement, and
 * name defaults to the empty string, so every field that equals its default is dropped from the
 * wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RankPlayData")]
public class RankPlayData : IExtensible
{
  private int _charid;
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  /// <summary>
  /// rank is signed: a rank of 3 is one varint byte, while -1 is written as a ten-byte varint
  /// because negative ints are sign-extended to 64 bits.
  /// </summary>
  private int _rank;
  [ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  /// <summary>
  /// Starts as the empty string rather than null, so readers get an empty string when tag 3 is
  /// missing.
  /// </summary>
  private string _name = "";
  [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private int _level;
  [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  private int _fightforce;
  [ProtoMember(5, IsRequired = false, Name=@"fightforce", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int fightforce
  {
    get { return _fightforce; }
    set { _fightforce = value; }
  }
  /// <summary>
  /// As with the other ints, credits of 0 cannot be told apart from an absent field.
  /// </summary>
  private int _credits;
  [ProtoMember(6, IsRequired = false, Name=@"credits", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int credits
  {
    get { return _credits; }
    set { _credits = value; }
  }
  private int _mingjie;
  [ProtoMember(7, IsRequired = false, Name=@"mingjie", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int mingjie
  {
    get { return _mingjie; }
    set { _mingjie = value; }
  }
  private int _chengwei;
  [ProtoMember(8, IsRequired = false, Name=@"chengwei", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int chengwei
  {
    get { return _chengwei; }
    set { _chengwei = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
