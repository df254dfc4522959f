/*
 * Names a target player, an item base id and an item count in one protobuf-net command, each a
 * uint under tags 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AssignChestGuildClientCmd")]
public class AssignChestGuildClientCmd : IExtensible
{
  private uint _tar_player_id;
  [ProtoMember(1, IsRequired = false, Name=@"tar_player_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint tar_player_id
  {
    get { return _tar_player_id; }
    set { _tar_player_id = value; }
  }
  private uint _item_base_id;
  [ProtoMember(2, IsRequired = false, Name=@"item_base_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_base_id
  {
    get { return _item_base_id; }
    set { _item_base_id = value; }
  }
  /// <summary>
  /// An item_num of 0 equals the default and is dropped from the wire, so the receiver cannot tell
  /// a zero count from a missing one.
  /// </summary>
  private uint _item_num;
  [ProtoMember(3, IsRequired = false, Name=@"item_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_num
  {
    get { return _item_num; }
    set { _item_num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
