/*
 * Carries scene, player and level ids as unsigned varints, a position as two 32-bit floats, a
 * fresh flag, and a repeated list of MapMercenaryData in field 7. Fields equal to their defaults
 * are left off the wire, and absent fields decode to 0, false or an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddMapMapScreenClientCmd")]
public class AddMapMapScreenClientCmd : IExtensible
{
  private uint _scene_id;
  [ProtoMember(1, IsRequired = false, Name=@"scene_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint scene_id
  {
    get { return _scene_id; }
    set { _scene_id = value; }
  }
  private uint _player_id;
  [ProtoMember(2, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint player_id
  {
    get { return _player_id; }
    set { _player_id = value; }
  }
  /// <summary>
  /// FixedSize makes each float a four-byte IEEE 754 value, so pos_x costs five bytes with its tag
  /// whatever its magnitude. A value of 0.0 equals the default and is skipped.
  /// </summary>
  private float _pos_x;
  [ProtoMember(3, IsRequired = false, Name=@"pos_x", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float pos_x
  {
    get { return _pos_x; }
    set { _pos_x = value; }
  }
  private float _pos_y;
  [ProtoMember(4, IsRequired = false, Name=@"pos_y", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float pos_y
  {
    get { return _pos_y; }
    set { _pos_y = value; }
  }
  /// <summary>
  /// fresh is omitted when false, so only a true value takes bytes on the wire.
  /// </summary>
  private bool _fresh;
  [ProtoMember(5, IsRequired = false, Name=@"fresh", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool fresh
  {
    get { return _fresh; }
    set { _fresh = value; }
  }
  private uint _level_id;
  [ProtoMember(6, IsRequired = false, Name=@"level_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level_id
  {
    get { return _level_id; }
    set { _level_id = value; }
  }
  /// <summary>
  /// Repeated field 7 is getter-only, so entries decoded from the wire are appended to whatever
  /// this instance already holds. An empty list adds no bytes.
  /// </summary>
  private readonly List<MapMercenaryData> _mercenary = new List<MapMercenaryData>();
  [ProtoMember(7, Name=@"mercenary", DataFormat = DataFormat.Default)]
  public List<MapMercenaryData> mercenary
  {
    get { return _mercenary; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
