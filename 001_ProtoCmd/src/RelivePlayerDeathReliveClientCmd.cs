using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RelivePlayerDeathReliveClientCmd")]
public class RelivePlayerDeathReliveClientCmd : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _pos_x;
  /// <summary>
  /// pos_x and pos_y are unsigned, so a coordinate cannot be negative; setting either to 0 leaves
  /// it off the wire, and the reader restores 0 from the default.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"pos_x", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pos_x
  {
    get { return _pos_x; }
    set { _pos_x = value; }
  }
  private uint _pos_y;
  [ProtoMember(3, IsRequired = false, Name=@"pos_y", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pos_y
  {
    get { return _pos_y; }
    set { _pos_y = value; }
  }
  private readonly List<uint> _buffs = new List<uint>();
  /// <summary>
  /// Not packed: three buffs become three separately tagged entries.
  /// </summary>
  [ProtoMember(4, Name=@"buffs", DataFormat = DataFormat.TwosComplement)]
  public List<uint> buffs
  {
    get { return _buffs; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
