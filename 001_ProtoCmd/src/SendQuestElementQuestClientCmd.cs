/*
 * Protobuf-net message wrapping one optional nested QuestElementBase on tag 1. When elem is null
 * nothing is written, and a message without the field deserializes with elem left null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendQuestElementQuestClientCmd")]
public class SendQuestElementQuestClientCmd : IExtensible
{
  private QuestElementBase _elem;
  [ProtoMember(1, IsRequired = false, Name=@"elem", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public QuestElementBase elem
  {
    get { return _elem; }
    set { _elem = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
