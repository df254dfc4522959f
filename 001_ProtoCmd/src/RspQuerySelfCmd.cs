/*
 * Pairs one PlayerRankBase, player, under protobuf tag 1 with an unsigned index under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspQuerySelfCmd")]
public class RspQuerySelfCmd : IExtensible
{
  private PlayerRankBase _player;
  [ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public PlayerRankBase player
  {
    get { return _player; }
    set { _player = value; }
  }
  /// <summary>
  /// An index of 0 is the default and is not written, so a reader sees 0 both for a sent 0 and for
  /// a missing field.
  /// </summary>
  private uint _index;
  [ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint index
  {
    get { return _index; }
    set { _index = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
