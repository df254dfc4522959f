/*
 * Protobuf message holding a player_id, a prop_id and a num under tags 1 to 3. It is the same
 * prop_id and num pair as FlowerPropGive, with player_id added.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GiveFlowerPropClientCmd")]
public class GiveFlowerPropClientCmd : IExtensible
{
  private uint _player_id;
  [ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint player_id
  {
    get { return _player_id; }
    set { _player_id = value; }
  }
  private uint _prop_id;
  [ProtoMember(2, IsRequired = false, Name=@"prop_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint prop_id
  {
    get { return _prop_id; }
    set { _prop_id = value; }
  }
  private uint _num;
  /// <summary>
  /// The tag-3 varint key is 0x18, so num 1 encodes as 0x18 0x01, while num 0 writes nothing.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
