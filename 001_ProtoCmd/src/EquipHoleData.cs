/*
 * Pairs an enable flag under tag 1 with an unsigned item_base_id under tag 2. False and zero equal
 * the defaults and are not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"EquipHoleData")]
public class EquipHoleData : IExtensible
{
  private bool _enable;
  [ProtoMember(1, IsRequired = false, Name=@"enable", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool enable
  {
    get { return _enable; }
    set { _enable = value; }
  }
  /// <summary>
  /// When the field is absent, decoding leaves zero here, the same as an explicit zero.
  /// </summary>
  private uint _item_base_id;
  [ProtoMember(2, IsRequired = false, Name=@"item_base_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_base_id
  {
    get { return _item_base_id; }
    set { _item_base_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
