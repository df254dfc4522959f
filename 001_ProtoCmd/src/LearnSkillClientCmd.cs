/*
 * Carries a skill_id, a SkillLearnCostType, a break_keang number, an ErrorCode result and a
 * remain_time as one protobuf-net message under tags 1 to 5. The enums travel as varints of their
 * underlying values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"LearnSkillClientCmd")]
public class LearnSkillClientCmd : IExtensible
{
  private uint _skill_id;
  [ProtoMember(1, IsRequired = false, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint skill_id
  {
    get { return _skill_id; }
    set { _skill_id = value; }
  }
  /// <summary>
  /// Defaults to the enum's zero value, which is not written and is what a missing tag 2 reads back
  /// as.
  /// </summary>
  private SkillLearnCostType _cost_type;
  [ProtoMember(2, IsRequired = false, Name=@"cost_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(SkillLearnCostType))]
  public SkillLearnCostType cost_type
  {
    get { return _cost_type; }
    set { _cost_type = value; }
  }
  private uint _break_keang;
  [ProtoMember(3, IsRequired = false, Name=@"break_keang", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint break_keang
  {
    get { return _break_keang; }
    set { _break_keang = value; }
  }
  /// <summary>
  /// Initialized to ERR_SUCCESS to match its DefaultValue. A success result is never put on the
  /// wire, and a message without tag 4 reads as success.
  /// </summary>
  private ErrorCode _ret = ErrorCode.ERR_SUCCESS;
  [ProtoMember(4, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(ErrorCode.ERR_SUCCESS)]
  public ErrorCode ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  private uint _remain_time;
  [ProtoMember(5, IsRequired = false, Name=@"remain_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint remain_time
  {
    get { return _remain_time; }
    set { _remain_time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
