/*
 * A protobuf-net message whose only declared field is a repeated list of unsigned skill ids under
 * tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspLoadSkillClientCmd")]
public class RspLoadSkillClientCmd : IExtensible
{
  private readonly List<uint> _skill_id = new List<uint>();
  /// <summary>
  /// Each id is written with its own 0x08 tag byte because the field is not marked packed.
  /// </summary>
  [ProtoMember(1, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
  public List<uint> skill_id
  {
    get { return _skill_id; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
