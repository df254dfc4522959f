/*
 * A protobuf-net message wrapping a repeated list of MercenaryItem entries under tag 1;
 * MercenaryData carries it as item_data.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
            namespace ProtoCmd
{
    [Serializable, ProtoContract(Name=@"MercenaryItemData")]
  public class MercenaryItemData : IExtensible
  {
    /// <summary>
    /// Never null; an empty list encodes to nothing and decodes back as empty.
    /// </summary>
    private readonly List<MercenaryItem> _item = new List<MercenaryItem>();
    [ProtoMember(1, Name=@"item", DataFormat = DataFormat.Default)]
    public List<MercenaryItem> item
    {
      get { return _item; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
