/*
 * A protobuf-net message of two optional unsigned fields, item_id and index, used as the element
 * type of MercenaryItemData's list.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
    [Serializable, ProtoContract(Name=@"MercenaryItem")]
  public class MercenaryItem : IExtensible
  {
    private uint _item_id = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
    public uint item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }
    /// <summary>
    /// Zero is the default and is not sent, so an index of zero and a missing index decode the same
    /// way.
    /// </summary>
    private uint _index = default(uint);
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
