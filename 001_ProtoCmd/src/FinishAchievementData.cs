/*
 * Protobuf message pairing an achievement id with a time value, both written as unsigned varints
 * under tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"FinishAchievementData")]
public class FinishAchievementData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _time;
  /// <summary>
  /// Stored as an unsigned 32-bit value from 0 to 4294967295. 0 equals the default and is not
  /// serialized.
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
