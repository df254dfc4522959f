/*
 * Defines a message of six uint fields at tags 1 to 6: id, type, preid, condition, sub_condition
 * and task_id. Each field is optional with a default of 0 and is left out when 0, so only non-zero
 * values take space. For example, a message with id 7 and every other field 0 encodes as the two
 * bytes 0x08 0x07.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"StoryData")]
public class StoryData : IExtensible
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
  private uint _preid;
  [ProtoMember(3, IsRequired = false, Name=@"preid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint preid
  {
    get { return _preid; }
    set { _preid = value; }
  }
  /// <summary>
  /// condition and sub_condition travel as separate tags, 4 and 5. This class does not combine or
  /// check them against each other.
  /// </summary>
  private uint _condition;
  [ProtoMember(4, IsRequired = false, Name=@"condition", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint condition
  {
    get { return _condition; }
    set { _condition = value; }
  }
  private uint _sub_condition;
  [ProtoMember(5, IsRequired = false, Name=@"sub_condition", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sub_condition
  {
    get { return _sub_condition; }
    set { _sub_condition = value; }
  }
  private uint _task_id;
  [ProtoMember(6, IsRequired = false, Name=@"task_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint task_id
  {
    get { return _task_id; }
    set { _task_id = value; }
  }
  /// <summary>
  /// Unknown fields sent by a newer peer are stored here and written back on reserialization
  /// instead of being dropped.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
