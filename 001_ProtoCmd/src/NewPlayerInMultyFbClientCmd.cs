/*
 * Wraps one TeamPlayerData under tag 1 as a length-prefixed sub-message. When player is null
 * nothing is written, and a reader then sees player as null, so it must be checked before use.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"NewPlayerInMultyFbClientCmd")]
public class NewPlayerInMultyFbClientCmd : IExtensible
{
  private TeamPlayerData _player;
  [ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public TeamPlayerData player
  {
    get { return _player; }
    set { _player = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
