/*
 * Groups three optional nested messages, MercenaryBaseData, MercenaryItemData and
 * MercenaryAttrData, under tags 1 to 3, each written length-delimited.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
        [Serializable, ProtoContract(Name=@"MercenaryData")]
  public class MercenaryData : IExtensible
  {
  
    /// <summary>
    /// All three start null, and DefaultValue(null) matches, so a null member is skipped. Readers
    /// must null-check, since a message lacking tag 1 leaves base_data null. If a tag appears more
    /// than once, protobuf-net merges the data into the existing object.
    /// </summary>
    private MercenaryBaseData _base_data = null;
    [DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name=@"base_data", DataFormat = DataFormat.Default)]
    public MercenaryBaseData base_data
    {
      get { return _base_data; }
      set { _base_data = value; }
    }
    private MercenaryItemData _item_data = null;
    [ProtoMember(2, IsRequired = false, Name=@"item_data", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public MercenaryItemData item_data
    {
      get { return _item_data; }
      set { _item_data = value; }
    }
    private MercenaryAttrData _attrs_data = null;
    [ProtoMember(3, IsRequired = false, Name=@"attrs_data", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public MercenaryAttrData attrs_data
    {
      get { return _attrs_data; }
      set { _attrs_data = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
