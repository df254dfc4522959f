/*
 * A protobuf-net message of three optional unsigned fields, id, index and item_id at tags 1 to 3,
 * all varint-encoded.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
    [Serializable, ProtoContract(Name=@"RspMercenaryUseBindItemClientCmd")]
  public class RspMercenaryUseBindItemClientCmd : IExtensible
  {
   
    private uint _id = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _index = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// Each of the three fields is skipped when zero. For example, id 7, index 0 and item_id 300
    /// encode as 0x08 0x07 followed by 0x18 0xAC 0x02, with no tag 2 bytes at all.
    /// </summary>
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
