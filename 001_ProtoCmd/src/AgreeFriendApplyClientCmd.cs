/*
 * Sends a player id (field 1) and a boolean is_agree (field 2).
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AgreeFriendApplyClientCmd")]
public class AgreeFriendApplyClientCmd : IExtensible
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
  /// false is the declared default and is not written, so is_agree = false encodes as just the
  /// player id. A receiver cannot tell an explicit false from a missing field.
  /// </summary>
  private bool _is_agree;
  [ProtoMember(2, IsRequired = false, Name=@"is_agree", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_agree
  {
    get { return _is_agree; }
    set { _is_agree = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
