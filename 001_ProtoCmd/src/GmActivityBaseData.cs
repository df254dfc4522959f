/*
 * Protobuf record of an activity id, a type, and a title and description as strings, tagged 1 to
 * 4. id and type use the same tags as in GmActivityData, but title and desc sit at 3 and 4 here
 * and at 7 and 8 there, so the two messages cannot be read as each other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmActivityBaseData")]
public class GmActivityBaseData : IExtensible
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
  private string _title = "";
  [ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string title
  {
    get { return _title; }
    set { _title = value; }
  }
  /// <summary>
  /// Initialized to "" to match DefaultValue(""), so empty strings are never written and absent
  /// tags read back as empty.
  /// </summary>
  private string _desc = "";
  [ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
