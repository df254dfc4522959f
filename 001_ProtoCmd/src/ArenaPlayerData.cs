/*
 * Describes one arena participant as a protobuf-net message: nine scalar fields and three repeated
 * lists, each bound to a fixed tag number from 1 to 12 that both ends of the wire must agree on. A
 * scalar left at its default is not written, so a zero charid or an empty name looks the same on
 * the wire as an absent one. The lists have no setter, and the serializer fills the instances
 * created here. Any field with a tag this class does not declare is kept in the extension object
 * and written back out when the message is serialized again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ArenaPlayerData")]
public class ArenaPlayerData : IExtensible
{
  private int _charid;
  /// <summary>
  /// TwosComplement writes the int as a plain varint: 300 takes two bytes, but any negative value
  /// such as -1 is sign-extended to 64 bits and takes ten.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  private string _name = "";
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private int _level;
  [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  private int _sex;
  [ProtoMember(4, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int sex
  {
    get { return _sex; }
    set { _sex = value; }
  }
  private int _role;
  [ProtoMember(5, IsRequired = false, Name=@"role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int role
  {
    get { return _role; }
    set { _role = value; }
  }
  /// <summary>
  /// Readonly and created up front, so equipid is never null. Deserializing into an existing
  /// instance appends to whatever the list already holds. Without IsPacked, each element goes out
  /// with its own tag 6.
  /// </summary>
  private readonly List<int> _equipid = new List<int>();
  [ProtoMember(6, Name=@"equipid", DataFormat = DataFormat.TwosComplement)]
  public List<int> equipid
  {
    get { return _equipid; }
  }
  private readonly List<int> _Skillid = new List<int>();
  [ProtoMember(7, Name=@"Skillid", DataFormat = DataFormat.TwosComplement)]
  public List<int> Skillid
  {
    get { return _Skillid; }
  }
  private int _rank;
  [ProtoMember(8, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private int _rewardtime;
  [ProtoMember(9, IsRequired = false, Name=@"rewardtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int rewardtime
  {
    get { return _rewardtime; }
    set { _rewardtime = value; }
  }
  private int _cooltime;
  [ProtoMember(10, IsRequired = false, Name=@"cooltime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int cooltime
  {
    get { return _cooltime; }
    set { _cooltime = value; }
  }
  private readonly List<string> _report = new List<string>();
  [ProtoMember(11, Name=@"report", DataFormat = DataFormat.Default)]
  public List<string> report
  {
    get { return _report; }
  }
  private int _fightforce;
  [ProtoMember(12, IsRequired = false, Name=@"fightforce", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int fightforce
  {
    get { return _fightforce; }
    set { _fightforce = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
