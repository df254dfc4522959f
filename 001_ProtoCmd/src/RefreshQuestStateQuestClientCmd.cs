/*
 * Carries an unsigned integer under tag 1 and a QuestState enum under tag 2 as a protobuf-net
 * message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshQuestStateQuestClientCmd")]
public class RefreshQuestStateQuestClientCmd : IExtensible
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
  /// Starts at QUEST_STATE_NONE to match the DefaultValue, so that state is never written and a
  /// missing tag 2 reads back as QUEST_STATE_NONE. Other states are sent as varints of their
  /// numeric value.
  /// </summary>
  private QuestState _state = QuestState.QUEST_STATE_NONE;
  [ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(QuestState.QUEST_STATE_NONE)]
  public QuestState state
  {
    get { return _state; }
    set { _state = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
