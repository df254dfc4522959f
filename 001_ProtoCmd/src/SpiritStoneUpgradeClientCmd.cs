/*
 * Defines a protobuf-net message with is_weapon at field 1, thisid at field 2 and a repeated
 * material_thisid list at field 3. The scalar fields are left off the wire while they hold their
 * defaults of false and 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SpiritStoneUpgradeClientCmd")]
public class SpiritStoneUpgradeClientCmd : IExtensible
{
  private bool _is_weapon;
  [ProtoMember(1, IsRequired = false, Name=@"is_weapon", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_weapon
  {
    get { return _is_weapon; }
    set { _is_weapon = value; }
  }
  private uint _thisid;
  [ProtoMember(2, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  /// <summary>
  /// The list is created once and has no setter, so callers fill it with Add and deserialization
  /// appends to it. The member is not marked packed, so each id is written with its own tag.
  /// </summary>
  private readonly List<uint> _material_thisid = new List<uint>();
  [ProtoMember(3, Name=@"material_thisid", DataFormat = DataFormat.TwosComplement)]
  public List<uint> material_thisid
  {
    get { return _material_thisid; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
