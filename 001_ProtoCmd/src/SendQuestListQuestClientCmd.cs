/*
 * Protobuf-net message carrying a repeated QuestData list on tag 1, each element a nested message.
 * The list is getter-only, so decoded quests are appended to it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendQuestListQuestClientCmd")]
public class SendQuestListQuestClientCmd : IExtensible
{
  private readonly List<QuestData> _quests = new List<QuestData>();
  [ProtoMember(1, Name=@"quests", DataFormat = DataFormat.Default)]
  public List<QuestData> quests
  {
    get { return _quests; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
