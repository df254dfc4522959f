/*
 * Sends a signed action (field 1), a signed item_num (field 2) and a repeated list of
 * ItemSerialize messages (field 3).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddItemListItemClientCmd")]
public class AddItemListItemClientCmd : IExtensible
{
  private int _action;
  [ProtoMember(1, IsRequired = false, Name=@"action", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int action
  {
    get { return _action; }
    set { _action = value; }
  }
  /// <summary>
  /// item_num is sent separately from the list, and nothing here ties it to data.Count. A message
  /// can declare item_num 5 while carrying two entries.
  /// </summary>
  private int _item_num;
  [ProtoMember(2, IsRequired = false, Name=@"item_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int item_num
  {
    get { return _item_num; }
    set { _item_num = value; }
  }
  /// <summary>
  /// The list is getter-only, so decoding appends to it.
  /// </summary>
  private readonly List<ItemSerialize> _data = new List<ItemSerialize>();
  [ProtoMember(3, Name=@"data", DataFormat = DataFormat.Default)]
  public List<ItemSerialize> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
