/*
 * Protobuf-net message carrying one unsigned value, activity, as field 1; unknown fields read from
 * the wire are kept for re-serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateActivityClientCmd")]
public class UpdateActivityClientCmd : IExtensible
{
  private uint _activity;
  /// <summary>
  /// A 0 matches the declared default and is not written, so readers see 0 and absent alike.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"activity", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint activity
  {
    get { return _activity; }
    set { _activity = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
