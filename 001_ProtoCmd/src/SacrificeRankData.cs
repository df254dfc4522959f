/*
 * One entry keyed by an unsigned charid, with a name string, a float fight and four unsigned
 * values edge, light_edge, career and vip, under tags 1 to 7. Every field is optional and left off
 * the wire when it equals its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SacrificeRankData")]
public class SacrificeRankData : IExtensible
{
  private uint _charid;
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  /// <summary>
  /// Starts as the empty string, which is also the declared default, so an unset or empty name is
  /// not written.
  /// </summary>
  private string _name = "";
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// FixedSize writes the float as four raw bytes instead of a varint, so every non-zero fight
  /// costs five bytes with its one-byte tag, while 0 is omitted.
  /// </summary>
  private float _fight;
  [ProtoMember(3, IsRequired = false, Name=@"fight", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float fight
  {
    get { return _fight; }
    set { _fight = value; }
  }
  private uint _edge;
  [ProtoMember(4, IsRequired = false, Name=@"edge", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint edge
  {
    get { return _edge; }
    set { _edge = value; }
  }
  private uint _light_edge;
  [ProtoMember(5, IsRequired = false, Name=@"light_edge", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint light_edge
  {
    get { return _light_edge; }
    set { _light_edge = value; }
  }
  private uint _career;
  [ProtoMember(6, IsRequired = false, Name=@"career", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint career
  {
    get { return _career; }
    set { _career = value; }
  }
  private uint _vip;
  [ProtoMember(7, IsRequired = false, Name=@"vip", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint vip
  {
    get { return _vip; }
    set { _vip = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
