/*
 * Describes one character as a protobuf message: signed charid, role, sceneid, level and
 * vip_level, a name string, and a nested SelectPlayerEquip under tags 1 to 7.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SelectPlayerData")]
public class SelectPlayerData : IExtensible
{
  /// <summary>
  /// These fields are signed int with TwosComplement, so a negative value is sign-extended to 64
  /// bits and takes ten bytes plus its tag, while 0 is omitted and 1 to 127 take one byte.
  /// </summary>
  private int _charid;
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  private int _role;
  [ProtoMember(2, IsRequired = false, Name=@"role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int role
  {
    get { return _role; }
    set { _role = value; }
  }
  private int _sceneid;
  [ProtoMember(3, IsRequired = false, Name=@"sceneid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int sceneid
  {
    get { return _sceneid; }
    set { _sceneid = value; }
  }
  private int _level;
  [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  private string _name = "";
  [ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// equip is null until assigned; when null, tag 6 is not written, and a reader that finds tag 6
  /// gets a new SelectPlayerEquip built from it.
  /// </summary>
  private SelectPlayerEquip _equip;
  [ProtoMember(6, IsRequired = false, Name=@"equip", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public SelectPlayerEquip equip
  {
    get { return _equip; }
    set { _equip = value; }
  }
  private int _vip_level;
  [ProtoMember(7, IsRequired = false, Name=@"vip_level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int vip_level
  {
    get { return _vip_level; }
    set { _vip_level = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
