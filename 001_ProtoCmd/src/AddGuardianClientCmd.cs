/*
 * Sends a player id (field 1) together with a guardian_type (field 2), both unsigned varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddGuardianClientCmd")]
public class AddGuardianClientCmd : IExtensible
{
  private uint _playerid;
  [ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint playerid
  {
    get { return _playerid; }
    set { _playerid = value; }
  }
  /// <summary>
  /// guardian_type is a bare uint, so its values are not limited to any set. A type of 0 cannot be
  /// told apart from an absent field after decoding.
  /// </summary>
  private uint _guardian_type;
  [ProtoMember(2, IsRequired = false, Name=@"guardian_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint guardian_type
  {
    get { return _guardian_type; }
    set { _guardian_type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
