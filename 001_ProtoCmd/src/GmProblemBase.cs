/*
 * Holds the fields of one problem entry for protobuf-net: id, zoneid, type, time and state as
 * uint, plus name and content strings. It is the type of GmProblem's base member. Like the other
 * messages here, it only stores values and keeps unknown tags in its extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmProblemBase")]
public class GmProblemBase : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _zoneid;
  [ProtoMember(2, IsRequired = false, Name=@"zoneid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint zoneid
  {
    get { return _zoneid; }
    set { _zoneid = value; }
  }
  private uint _type;
  [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _time;
  [ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint time
  {
    get { return _time; }
    set { _time = value; }
  }
  /// <summary>
  /// name defaults to null, so an object decoded without tag 5 returns null here, whereas content
  /// below starts as "". Callers reading both must handle the two cases differently.
  /// </summary>
  private string _name;
  [ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private string _content = "";
  [ProtoMember(6, IsRequired = false, Name=@"content", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string content
  {
    get { return _content; }
    set { _content = value; }
  }
  private uint _state;
  [ProtoMember(7, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint state
  {
    get { return _state; }
    set { _state = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
