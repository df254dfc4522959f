/*
 * Protobuf enum with four members numbered 0 to 3. Skill_Learn_Level is 0, which is also the value
 * of default(SkillLearnCostType).
 */
using ProtoBuf;

namespace ProtoCmd
{
[ProtoContract(Name=@"SkillLearnCostType")]
public enum SkillLearnCostType
{
  [ProtoEnum(Name=@"Skill_Learn_Level", Value=0)]
  Skill_Learn_Level = 0,
  [ProtoEnum(Name=@"Skill_Learn_Only", Value=1)]
  Skill_Learn_Only = 1,
  [ProtoEnum(Name=@"Skill_Learn_Transfer", Value=2)]
  Skill_Learn_Transfer = 2,
  [ProtoEnum(Name=@"Skill_Learn_Item", Value=3)]
  Skill_Learn_Item = 3
}
}
