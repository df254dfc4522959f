using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshUseSkillSkillClientCmd")]
public class RefreshUseSkillSkillClientCmd : IExtensible
{
  private readonly List<uint> _use_skills = new List<uint>();
  /// <summary>
  /// Not packed, so each value goes out with its own tag and varint.
  /// </summary>
  [ProtoMember(1, Name=@"use_skills", DataFormat = DataFormat.TwosComplement)]
  public List<uint> use_skills
  {
    get { return _use_skills; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
