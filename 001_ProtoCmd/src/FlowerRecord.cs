/*
 * Protobuf record of a flower id and a time value under tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"FlowerRecord")]
public class FlowerRecord : IExtensible
{
  private uint _flower_id;
  [ProtoMember(1, IsRequired = false, Name=@"flower_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint flower_id
  {
    get { return _flower_id; }
    set { _flower_id = value; }
  }
  private uint _time;
  /// <summary>
  /// Varint encoded, so the byte count grows with the value: anything up to 127 fits in one byte,
  /// and the largest uint needs five.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint time
  {
    get { return _time; }
    set { _time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
