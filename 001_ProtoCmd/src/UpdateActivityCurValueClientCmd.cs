/*
 * Protobuf-net message pairing an activity_id and a cur_value, fields 1 and 2, with a list of
 * ActivityElementStatus entries in repeated field 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateActivityCurValueClientCmd")]
public class UpdateActivityCurValueClientCmd : IExtensible
{
  private uint _activity_id;
  [ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint activity_id
  {
    get { return _activity_id; }
    set { _activity_id = value; }
  }
  private uint _cur_value;
  [ProtoMember(2, IsRequired = false, Name=@"cur_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cur_value
  {
    get { return _cur_value; }
    set { _cur_value = value; }
  }
  /// <summary>
  /// The list is created here and has no setter, so deserialization appends into this instance and
  /// callers fill it with Add instead of assigning a new list.
  /// </summary>
  private readonly List<ActivityElementStatus> _status = new List<ActivityElementStatus>();
  [ProtoMember(3, Name=@"status", DataFormat = DataFormat.Default)]
  public List<ActivityElementStatus> status
  {
    get { return _status; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
