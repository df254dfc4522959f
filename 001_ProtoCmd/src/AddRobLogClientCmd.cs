/*
 * Wraps one nested RobLogData message in field 1, named log_data. Null is the default, so nothing
 * is written for it and readers get null when it is absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddRobLogClientCmd")]
public class AddRobLogClientCmd : IExtensible
{
  private RobLogData _log_data;
  [ProtoMember(1, IsRequired = false, Name=@"log_data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RobLogData log_data
  {
    get { return _log_data; }
    set { _log_data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
