/*
 * Holds five optional protobuf-net fields: signed event and data, unsigned pid and id, and a
 * byte-array name, each omitted from the wire when 0 or null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"WitchTip")]
public class WitchTip : IExtensible
{
  private int _event;
  [ProtoMember(1, IsRequired = false, Name=@"event", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int @event
  {
    get { return _event; }
    set { _event = value; }
  }
  /// <summary>
  /// Signed values below 0 are sent as ten-byte varints because TwosComplement does not
  /// zigzag-encode them.
  /// </summary>
  private int _data;
  [ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int data
  {
    get { return _data; }
    set { _data = value; }
  }
  private uint _pid;
  [ProtoMember(3, IsRequired = false, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pid
  {
    get { return _pid; }
    set { _pid = value; }
  }
  private byte[] _name;
  [ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _id;
  [ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
