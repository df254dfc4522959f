/*
 * Lists quest kinds as protobuf enum values, with each member's ProtoEnum Value equal to its C#
 * value so the wire number and the enum agree.
 */
using ProtoBuf;

namespace ProtoCmd
{
[ProtoContract(Name=@"QuestType")]
public enum QuestType
{
  /// <summary>
  /// Value 0 is QuestBase's default type, so NONE is omitted when sending and is also what a reader
  /// sees when tag 2 is absent.
  /// </summary>
  [ProtoEnum(Name=@"QUEST_TYPE_NONE", Value=0)]
  QUEST_TYPE_NONE = 0,
  [ProtoEnum(Name=@"QUEST_TYPE_MAIN", Value=1)]
  QUEST_TYPE_MAIN = 1,
  [ProtoEnum(Name=@"QUEST_TYPE_GUILD", Value=2)]
  QUEST_TYPE_GUILD = 2,
  [ProtoEnum(Name=@"QUEST_TYPE_VIP", Value=3)]
  QUEST_TYPE_VIP = 3,
  [ProtoEnum(Name=@"QUEST_TYPE_DAILY", Value=4)]
  QUEST_TYPE_DAILY = 4,
  [ProtoEnum(Name=@"QUEST_TYPE_SEVEN", Value=5)]
  QUEST_TYPE_SEVEN = 5,
  [ProtoEnum(Name=@"QUEST_TYPE_WEEK", Value=6)]
  QUEST_TYPE_WEEK = 6,
  [ProtoEnum(Name=@"QUEST_TYPE_LIMIT", Value=7)]
  QUEST_TYPE_LIMIT = 7,
  [ProtoEnum(Name=@"QUEST_TYPE_GIFT", Value=8)]
  QUEST_TYPE_GIFT = 8,
  [ProtoEnum(Name=@"QUEST_TYPE_DELETE", Value=9)]
  QUEST_TYPE_DELETE = 9,
  [ProtoEnum(Name=@"QUEST_TYPE_SIDE", Value=10)]
  QUEST_TYPE_SIDE = 10 // 10 is made up: no file numbers the side quest (the first-commit serializer knows 0 to 9)
}
}
