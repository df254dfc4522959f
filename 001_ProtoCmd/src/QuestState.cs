/*
 * Lists quest states as protobuf enum values 0 to 9. Each member's ProtoEnum Value matches its C#
 * value, and the wire carries that number, not the name.
 */
using ProtoBuf;

namespace ProtoCmd
{
[ProtoContract(Name=@"QuestState")]
public enum QuestState
{
  /// <summary>
  /// Zero is the default that QuestBase.state uses, so a NONE state is never written.
  /// </summary>
  [ProtoEnum(Name=@"QUEST_STATE_NONE", Value=0)]
  QUEST_STATE_NONE = 0,
  [ProtoEnum(Name=@"QUEST_STATE_UNACCEPTED", Value=1)]
  QUEST_STATE_UNACCEPTED = 1,
  [ProtoEnum(Name=@"QUEST_STATE_ACCEPT_NOT_FINISH", Value=2)]
  QUEST_STATE_ACCEPT_NOT_FINISH = 2,
  [ProtoEnum(Name=@"QUEST_STATE_ACCEPT_COMPLETED", Value=3)]
  QUEST_STATE_ACCEPT_COMPLETED = 3,
  [ProtoEnum(Name=@"QUEST_STATE_ACCEPT_UNCOMMIT", Value=4)]
  QUEST_STATE_ACCEPT_UNCOMMIT = 4,
  [ProtoEnum(Name=@"QUEST_STATE_NO_EXIST", Value=5)]
  QUEST_STATE_NO_EXIST = 5,
  [ProtoEnum(Name=@"QUEST_STATE_COMMIT_COMPLETED", Value=6)]
  QUEST_STATE_COMMIT_COMPLETED = 6,
  [ProtoEnum(Name=@"QUEST_STATE_FELLOW_COMPLETED", Value=7)]
  QUEST_STATE_FELLOW_COMPLETED = 7,
  [ProtoEnum(Name=@"QUEST_STATE_LIMIT_END", Value=8)]
  QUEST_STATE_LIMIT_END = 8,
  [ProtoEnum(Name=@"QUEST_STATE_SEVEN_LOCK", Value=9)]
  QUEST_STATE_SEVEN_LOCK = 9
}
}
