/*
 * Protobuf message holding a quest id and an NPC id. protobuf-net maps each property to its tag
 * number, and any unrecognized fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"FindNPCQuestClientCmd")]
public class FindNPCQuestClientCmd : IExtensible
{
  private uint _quest_id;
  /// <summary>
  /// Zero matches DefaultValue, so protobuf-net leaves it out when writing, and an absent tag
  /// leaves the field at 0.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"quest_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint quest_id
  {
    get { return _quest_id; }
    set { _quest_id = value; }
  }
  private uint _npc_id;
  [ProtoMember(2, IsRequired = false, Name=@"npc_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint npc_id
  {
    get { return _npc_id; }
    set { _npc_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
