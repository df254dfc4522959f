/*
 * Protobuf record describing one activity: id and type, four time-like uint fields, titles,
 * descriptions and page titles in two sets, reset and monthreset values, partitype and partivalue,
 * and two repeated lists of GmActivityFinCond and GmLevelTimesData. Every scalar is optional and
 * skipped when it equals its default of 0 or "", so a sparse activity stays small on the wire. The
 * lists are get-only and are appended to during reads. Tags run from 1 to 19 with no gaps, and
 * unknown tags go into the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmActivityData")]
public class GmActivityData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _type;
  [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// showtime, begtime, endtime and distime are plain uints with no ordering checks here. For
  /// example, a begtime greater than endtime is kept as is.
  /// </summary>
  private uint _showtime;
  [ProtoMember(3, IsRequired = false, Name=@"showtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint showtime
  {
    get { return _showtime; }
    set { _showtime = value; }
  }
  private uint _begtime;
  [ProtoMember(4, IsRequired = false, Name=@"begtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint begtime
  {
    get { return _begtime; }
    set { _begtime = value; }
  }
  private uint _endtime;
  [ProtoMember(5, IsRequired = false, Name=@"endtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint endtime
  {
    get { return _endtime; }
    set { _endtime = value; }
  }
  private uint _distime;
  [ProtoMember(6, IsRequired = false, Name=@"distime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint distime
  {
    get { return _distime; }
    set { _distime = value; }
  }
  private string _title = "";
  [ProtoMember(7, IsRequired = false, Name=@"title", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string title
  {
    get { return _title; }
    set { _title = value; }
  }
  private string _desc = "";
  [ProtoMember(8, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private uint _reset;
  [ProtoMember(9, IsRequired = false, Name=@"reset", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint reset
  {
    get { return _reset; }
    set { _reset = value; }
  }
  /// <summary>
  /// partitype and partivalue are separate fields, and nothing here ties the meaning of the value
  /// to the type.
  /// </summary>
  private uint _partitype;
  [ProtoMember(10, IsRequired = false, Name=@"partitype", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint partitype
  {
    get { return _partitype; }
    set { _partitype = value; }
  }
  private uint _partivalue;
  [ProtoMember(11, IsRequired = false, Name=@"partivalue", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint partivalue
  {
    get { return _partivalue; }
    set { _partivalue = value; }
  }
  private uint _pagetype;
  [ProtoMember(12, IsRequired = false, Name=@"pagetype", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pagetype
  {
    get { return _pagetype; }
    set { _pagetype = value; }
  }
  private string _pagetitle = "";
  [ProtoMember(13, IsRequired = false, Name=@"pagetitle", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string pagetitle
  {
    get { return _pagetitle; }
    set { _pagetitle = value; }
  }
  /// <summary>
  /// Tag 14 uses the one-byte key (14&lt;&lt;3)|2 = 114, and each condition is written as its own
  /// length-delimited entry. The list is never null.
  /// </summary>
  private readonly List<GmActivityFinCond> _cond = new List<GmActivityFinCond>();
  [ProtoMember(14, Name=@"cond", DataFormat = DataFormat.Default)]
  public List<GmActivityFinCond> cond
  {
    get { return _cond; }
  }
  /// <summary>
  /// Named level, but it holds GmLevelTimesData entries rather than a level number. It is filled by
  /// appending on read.
  /// </summary>
  private readonly List<GmLevelTimesData> _level = new List<GmLevelTimesData>();
  [ProtoMember(15, Name=@"level", DataFormat = DataFormat.Default)]
  public List<GmLevelTimesData> level
  {
    get { return _level; }
  }
  /// <summary>
  /// Tags 16 and above need a two-byte key: (16&lt;&lt;3)|2 = 130 is larger than 127. So each
  /// non-empty title2, desc2 or pagetitle2 costs one more key byte than title does.
  /// </summary>
  private string _title2 = "";
  [ProtoMember(16, IsRequired = false, Name=@"title2", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string title2
  {
    get { return _title2; }
    set { _title2 = value; }
  }
  private string _desc2 = "";
  [ProtoMember(17, IsRequired = false, Name=@"desc2", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string desc2
  {
    get { return _desc2; }
    set { _desc2 = value; }
  }
  private string _pagetitle2 = "";
  [ProtoMember(18, IsRequired = false, Name=@"pagetitle2", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string pagetitle2
  {
    get { return _pagetitle2; }
    set { _pagetitle2 = value; }
  }
  /// <summary>
  /// The tag-19 varint key is (19&lt;&lt;3)|0 = 152, which takes two bytes. Like the other uints, 0
  /// is left out.
  /// </summary>
  private uint _monthreset;
  [ProtoMember(19, IsRequired = false, Name=@"monthreset", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint monthreset
  {
    get { return _monthreset; }
    set { _monthreset = value; }
  }
  /// <summary>
  /// Holds fields whose tags this class does not declare, so a message carrying extra tags can be
  /// re-serialized without losing them.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
