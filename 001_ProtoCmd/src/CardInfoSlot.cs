/*
 * Protobuf-net message holding a slot number at tag 1, then comp_id and edge_types at tags 2 and
 * 3. Because the tags are shifted against CardInfo, bytes written by one type decode wrongly as
 * the other: CardInfo's comp_id would land in slot.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"CardInfoSlot")]
public class CardInfoSlot : IExtensible
{
  /// <summary>
  /// Slot 0 equals the default and is omitted when written, so a reader cannot tell an explicit
  /// slot 0 from a missing slot.
  /// </summary>
  private uint _slot;
  [ProtoMember(1, IsRequired = false, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint slot
  {
    get { return _slot; }
    set { _slot = value; }
  }
  private uint _comp_id;
  [ProtoMember(2, IsRequired = false, Name=@"comp_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint comp_id
  {
    get { return _comp_id; }
    set { _comp_id = value; }
  }
  private uint _edge_types;
  [ProtoMember(3, IsRequired = false, Name=@"edge_types", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint edge_types
  {
    get { return _edge_types; }
    set { _edge_types = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
