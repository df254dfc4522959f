/*
 * Protobuf-net message with a single optional nested QuestData on tag 1. A null quest is omitted
 * on write, so readers must handle quest being null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendQuestQuestClientCmd")]
public class SendQuestQuestClientCmd : IExtensible
{
  private QuestData _quest;
  [ProtoMember(1, IsRequired = false, Name=@"quest", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public QuestData quest
  {
    get { return _quest; }
    set { _quest = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
