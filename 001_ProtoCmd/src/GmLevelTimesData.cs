/*
 * Stores a protobuf-net message made of two description strings and four uint values under tags 1
 * to 6, with no behaviour beyond plain property storage. Both strings start as "" rather than
 * null. A freshly built or partly decoded object therefore never returns a null desc or desc2
 * unless a caller assigns one.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmLevelTimesData")]
public class GmLevelTimesData : IExtensible
{
  /// <summary>
  /// Strings go on the wire as UTF-8 length-delimited fields; tag 1 with wire type 2 gives the key
  /// byte 0x0A.
  /// </summary>
  private string _desc = "";
  [ProtoMember(1, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private uint _type;
  [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _subtype;
  [ProtoMember(3, IsRequired = false, Name=@"subtype", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint subtype
  {
    get { return _subtype; }
    set { _subtype = value; }
  }
  private uint _id;
  [ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _times;
  [ProtoMember(5, IsRequired = false, Name=@"times", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint times
  {
    get { return _times; }
    set { _times = value; }
  }
  private string _desc2 = "";
  [ProtoMember(6, IsRequired = false, Name=@"desc2", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string desc2
  {
    get { return _desc2; }
    set { _desc2 = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
