/*
 * Carries three signed integers, game, zone and version, as optional fields 1 to 3; a field equal
 * to 0 is left off the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"WhxTestCmd")]
public class WhxTestCmd : IExtensible
{
  private int _game;
  /// <summary>
  /// TwosComplement sends signed ints as plain varints, so a negative game such as -1 takes ten
  /// bytes; the other two fields behave the same.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"game", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int game
  {
    get { return _game; }
    set { _game = value; }
  }
  private int _zone;
  [ProtoMember(2, IsRequired = false, Name=@"zone", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int zone
  {
    get { return _zone; }
    set { _zone = value; }
  }
  private int _version;
  [ProtoMember(3, IsRequired = false, Name=@"version", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int version
  {
    get { return _version; }
    set { _version = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
