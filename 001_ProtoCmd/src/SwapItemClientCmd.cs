/*
 * Defines a client command that describes an item swap using two ids, src_thisid and dest_thisid,
 * plus four optional ItemLocation sub-messages for the source, the destination and the two swap
 * positions. The ids are sent as varints. Each location is written length-prefixed only when its
 * property is non-null, so unset positions cost nothing on the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SwapItemClientCmd")]
public class SwapItemClientCmd : IExtensible
{
  private uint _src_thisid;
  [ProtoMember(1, IsRequired = false, Name=@"src_thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint src_thisid
  {
    get { return _src_thisid; }
    set { _src_thisid = value; }
  }
  private uint _dest_thisid;
  [ProtoMember(2, IsRequired = false, Name=@"dest_thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint dest_thisid
  {
    get { return _dest_thisid; }
    set { _dest_thisid = value; }
  }
  /// <summary>
  /// This property defaults to null. A position missing from the buffer is still null after
  /// deserialization, so readers must check for null before using it.
  /// </summary>
  private ItemLocation _src_pos;
  [ProtoMember(3, IsRequired = false, Name=@"src_pos", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ItemLocation src_pos
  {
    get { return _src_pos; }
    set { _src_pos = value; }
  }
  private ItemLocation _dest_pos;
  [ProtoMember(4, IsRequired = false, Name=@"dest_pos", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ItemLocation dest_pos
  {
    get { return _dest_pos; }
    set { _dest_pos = value; }
  }
  /// <summary>
  /// src_swap_pos and dest_swap_pos are independent of src_pos and dest_pos: setting one does not
  /// fill another. A non-null but empty ItemLocation is still written, as a zero-length entry.
  /// </summary>
  private ItemLocation _src_swap_pos;
  [ProtoMember(5, IsRequired = false, Name=@"src_swap_pos", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ItemLocation src_swap_pos
  {
    get { return _src_swap_pos; }
    set { _src_swap_pos = value; }
  }
  private ItemLocation _dest_swap_pos;
  [ProtoMember(6, IsRequired = false, Name=@"dest_swap_pos", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ItemLocation dest_swap_pos
  {
    get { return _dest_swap_pos; }
    set { _dest_swap_pos = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
