/*
 * Carries a player id, that player's name and a prop id as optional protobuf fields. The two ids
 * are varints that are dropped when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReceiveFlowerClientCmd")]
public class ReceiveFlowerClientCmd : IExtensible
{
  private uint _player_id;
  [ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint player_id
  {
    get { return _player_id; }
    set { _player_id = value; }
  }
  /// <summary>
  /// This field has no initializer and defaults to null. A null name is skipped, and when tag 2 is
  /// absent the property reads back null, not empty.
  /// </summary>
  private string _player_name;
  [ProtoMember(2, IsRequired = false, Name=@"player_name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public string player_name
  {
    get { return _player_name; }
    set { _player_name = value; }
  }
  private uint _prop_id;
  [ProtoMember(3, IsRequired = false, Name=@"prop_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint prop_id
  {
    get { return _prop_id; }
    set { _prop_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
