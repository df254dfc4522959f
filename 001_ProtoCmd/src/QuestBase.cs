/*
 * Describes one quest header: an id, a type, a state and three signed numbers for level, quality
 * and difficulty, each under its own protobuf tag. Every field equals its default on a new
 * instance, so a fresh QuestBase serializes to an empty message and a field is written only when
 * it differs.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"QuestBase")]
public class QuestBase : IExtensible
{
  private uint _quest_id;
  [ProtoMember(1, IsRequired = false, Name=@"quest_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint quest_id
  {
    get { return _quest_id; }
    set { _quest_id = value; }
  }
  /// <summary>
  /// Both enum fields default to their NONE member, value 0, so a quest whose type or state was
  /// never set omits tags 2 and 3.
  /// </summary>
  private QuestType _type = QuestType.QUEST_TYPE_NONE;
  [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(QuestType.QUEST_TYPE_NONE)]
  public QuestType type
  {
    get { return _type; }
    set { _type = value; }
  }
  private QuestState _state = QuestState.QUEST_STATE_NONE;
  [ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(QuestState.QUEST_STATE_NONE)]
  public QuestState state
  {
    get { return _state; }
    set { _state = value; }
  }
  /// <summary>
  /// Signed ints under TwosComplement use plain varints: a need_level of 5 takes one byte, but -1
  /// is sign-extended and takes ten bytes.
  /// </summary>
  private int _need_level;
  [ProtoMember(4, IsRequired = false, Name=@"need_level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int need_level
  {
    get { return _need_level; }
    set { _need_level = value; }
  }
  private int _quality;
  [ProtoMember(5, IsRequired = false, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  private int _difficulty;
  [ProtoMember(6, IsRequired = false, Name=@"difficulty", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int difficulty
  {
    get { return _difficulty; }
    set { _difficulty = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
