/*
 * Carries an unsigned integer under tag 1 and a repeated list of RobLogData messages under tag 2
 * as a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshRobLogListClientCmd")]
public class RefreshRobLogListClientCmd : IExtensible
{
  private uint _count;
  [ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count
  {
    get { return _count; }
    set { _count = value; }
  }
  /// <summary>
  /// Nothing here ties the tag-1 value to the length of this list, so receivers get both exactly as
  /// they were sent.
  /// </summary>
  private readonly List<RobLogData> _log_lst = new List<RobLogData>();
  [ProtoMember(2, Name=@"log_lst", DataFormat = DataFormat.Default)]
  public List<RobLogData> log_lst
  {
    get { return _log_lst; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
