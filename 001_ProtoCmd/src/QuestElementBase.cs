/*
 * One element of a quest: it repeats the owning quest id, gives the element an id and a type, and
 * lists what it needs as nested QuestElementNeeds messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"QuestElementBase")]
public class QuestElementBase : IExtensible
{
  /// <summary>
  /// This id is written on its own and nothing here links it to or compares it with
  /// QuestBase.quest_id.
  /// </summary>
  private uint _quest_id;
  [ProtoMember(1, IsRequired = false, Name=@"quest_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint quest_id
  {
    get { return _quest_id; }
    set { _quest_id = value; }
  }
  private uint _element_id;
  [ProtoMember(2, IsRequired = false, Name=@"element_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint element_id
  {
    get { return _element_id; }
    set { _element_id = value; }
  }
  /// <summary>
  /// Defaults to QuestElementType_None, and that value is left off the wire.
  /// </summary>
  private QuestElementType _type = QuestElementType.QuestElementType_None;
  [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(QuestElementType.QuestElementType_None)]
  public QuestElementType type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// An element with no needs writes no tag 4, and on receipt the list stays empty, not null.
  /// </summary>
  private readonly List<QuestElementNeeds> _needs = new List<QuestElementNeeds>();
  [ProtoMember(4, Name=@"needs", DataFormat = DataFormat.Default)]
  public List<QuestElementNeeds> needs
  {
    get { return _needs; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
