/*
 * Carries a signed charid, four role strings maxplayerrole1 to maxplayerrole4, a repeated
 * ArenaPlayerData list, and signed cooltime and rewardtime values, under fields 1 to 8. Each
 * string left empty is omitted from the wire. Any absent field decodes to its initializer: an
 * empty string, 0 or an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ArenaOpenClientCmd")]
public class ArenaOpenClientCmd : IExtensible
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
  /// The four role strings are separate fields 2 to 5 rather than one repeated field, so there are
  /// always exactly four slots. An empty slot is not written and reads back as an empty string.
  /// </summary>
  private string _maxplayerrole1 = "";
  [ProtoMember(2, IsRequired = false, Name=@"maxplayerrole1", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string maxplayerrole1
  {
    get { return _maxplayerrole1; }
    set { _maxplayerrole1 = value; }
  }
  private string _maxplayerrole2 = "";
  [ProtoMember(3, IsRequired = false, Name=@"maxplayerrole2", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string maxplayerrole2
  {
    get { return _maxplayerrole2; }
    set { _maxplayerrole2 = value; }
  }
  private string _maxplayerrole3 = "";
  [ProtoMember(4, IsRequired = false, Name=@"maxplayerrole3", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string maxplayerrole3
  {
    get { return _maxplayerrole3; }
    set { _maxplayerrole3 = value; }
  }
  private string _maxplayerrole4 = "";
  [ProtoMember(5, IsRequired = false, Name=@"maxplayerrole4", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string maxplayerrole4
  {
    get { return _maxplayerrole4; }
    set { _maxplayerrole4 = value; }
  }
  /// <summary>
  /// Repeated field 6 is getter-only, so entries decoded from the wire are appended to this list.
  /// </summary>
  private readonly List<ArenaPlayerData> _players = new List<ArenaPlayerData>();
  [ProtoMember(6, Name=@"players", DataFormat = DataFormat.Default)]
  public List<ArenaPlayerData> players
  {
    get { return _players; }
  }
  /// <summary>
  /// cooltime and rewardtime are ints encoded with TwosComplement, so a negative value such as -1
  /// takes ten bytes, while 0 is omitted.
  /// </summary>
  private int _cooltime;
  [ProtoMember(7, IsRequired = false, Name=@"cooltime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int cooltime
  {
    get { return _cooltime; }
    set { _cooltime = value; }
  }
  private int _rewardtime;
  [ProtoMember(8, IsRequired = false, Name=@"rewardtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int rewardtime
  {
    get { return _rewardtime; }
    set { _rewardtime = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
