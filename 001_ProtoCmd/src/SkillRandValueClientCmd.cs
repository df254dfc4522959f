/*
 * Protobuf-net message carrying two repeated lists: float values on tag 1 and int values on tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SkillRandValueClientCmd")]
public class SkillRandValueClientCmd : IExtensible
{
  /// <summary>
  /// FixedSize writes each float as four bytes; the list is unpacked, so each value gets its own
  /// tag.
  /// </summary>
  private readonly List<float> _luck_damage_rand_value = new List<float>();
  [ProtoMember(1, Name=@"luck_damage_rand_value", DataFormat = DataFormat.FixedSize)]
  public List<float> luck_damage_rand_value
  {
    get { return _luck_damage_rand_value; }
  }
  /// <summary>
  /// Under TwosComplement, each negative int costs ten bytes.
  /// </summary>
  private readonly List<int> _element_damage_rand_value = new List<int>();
  [ProtoMember(2, Name=@"element_damage_rand_value", DataFormat = DataFormat.TwosComplement)]
  public List<int> element_damage_rand_value
  {
    get { return _element_damage_rand_value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
