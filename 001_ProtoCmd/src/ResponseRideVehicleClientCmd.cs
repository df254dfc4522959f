/*
 * Answers with two bools, action and result, as protobuf-net fields 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ResponseRideVehicleClientCmd")]
public class ResponseRideVehicleClientCmd : IExtensible
{
  private bool _action;
  [ProtoMember(1, IsRequired = false, Name=@"action", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool action
  {
    get { return _action; }
    set { _action = value; }
  }
  /// <summary>
  /// A bool is sent as a varint 0 or 1, but false is the default and is left out, so only true
  /// values take space. A result of true is written as the bytes 16, 1.
  /// </summary>
  private bool _result;
  [ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool result
  {
    get { return _result; }
    set { _result = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
