/*
 * Defines a protobuf-net message with a single unsigned quest_id in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RequestAcceptQuestQuestClientCmd")]
public class RequestAcceptQuestQuestClientCmd : IExtensible
{
  private uint _quest_id;
  /// <summary>
  /// A quest_id of 0 is not written; nonzero values follow tag 0x08 as a varint of one to five
  /// bytes.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"quest_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint quest_id
  {
    get { return _quest_id; }
    set { _quest_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
