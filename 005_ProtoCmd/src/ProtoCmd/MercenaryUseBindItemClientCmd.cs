/*
 * A protobuf-net message of three optional unsigned fields, id, index and item_id at tags 1 to 3,
 * each omitted when zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
                [Serializable, ProtoContract(Name=@"MercenaryUseBindItemClientCmd")]
  public class MercenaryUseBindItemClientCmd : IExtensible
  {
   
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Declaration order in the class does not matter, because tags 2 and 3 fix the wire layout.
    /// RspMercenaryUseBindItemClientCmd uses the same three tags and types, so the bytes of one
    /// decode as the other.
    /// </summary>
    private uint _index = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _item_id = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
