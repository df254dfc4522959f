/*
 * Carries an unsigned integer, a repeated list of TimeLimitedTask messages and a flag under tags 1
 * to 3 for protobuf-net.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshTimeLimitedTaskListClientCmd")]
public class RefreshTimeLimitedTaskListClientCmd : IExtensible
{
  private uint _count;
  [ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count
  {
    get { return _count; }
    set { _count = value; }
  }
  private readonly List<TimeLimitedTask> _tasks = new List<TimeLimitedTask>();
  [ProtoMember(2, Name=@"tasks", DataFormat = DataFormat.Default)]
  public List<TimeLimitedTask> tasks
  {
    get { return _tasks; }
  }
  /// <summary>
  /// Starts as true to match DefaultValue(true), so true is never written but false is. A message
  /// without tag 3 reads back as true, so the flag can only be cleared by sending false explicitly,
  /// not by leaving it out.
  /// </summary>
  private bool _is_new = true;
  [ProtoMember(3, IsRequired = false, Name=@"is_new", DataFormat = DataFormat.Default)]
  [DefaultValue(true)]
  public bool is_new
  {
    get { return _is_new; }
    set { _is_new = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
