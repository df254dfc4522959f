/*
 * Sends one bool action in field 1, the same number and type as action in
 * ResponseRideVehicleClientCmd.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RideVehicleClientCmd")]
public class RideVehicleClientCmd : IExtensible
{
  private bool _action;
  /// <summary>
  /// True encodes as the bytes 8, 1. False is the default and writes nothing.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"action", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool action
  {
    get { return _action; }
    set { _action = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
