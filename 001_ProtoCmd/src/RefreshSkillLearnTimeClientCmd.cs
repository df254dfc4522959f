/*
 * Carries three optional integers under tags 1 to 3 for protobuf-net, two unsigned and one signed,
 * and each is left out when it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshSkillLearnTimeClientCmd")]
public class RefreshSkillLearnTimeClientCmd : IExtensible
{
  private uint _remain_time;
  [ProtoMember(1, IsRequired = false, Name=@"remain_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint remain_time
  {
    get { return _remain_time; }
    set { _remain_time = value; }
  }
  /// <summary>
  /// This value is signed but encoded as a plain varint, so a value such as -1 is written as ten
  /// bytes rather than one, while positive values encode just like the unsigned fields.
  /// </summary>
  private int _limit_time;
  [ProtoMember(2, IsRequired = false, Name=@"limit_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int limit_time
  {
    get { return _limit_time; }
    set { _limit_time = value; }
  }
  private uint _learn_state;
  [ProtoMember(3, IsRequired = false, Name=@"learn_state", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint learn_state
  {
    get { return _learn_state; }
    set { _learn_state = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
