/*
 * A protobuf-net message pairing an optional unsigned id with an optional MercenaryAddExpType
 * value, both varint-encoded and omitted when they hold their defaults.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
        [Serializable, ProtoContract(Name=@"MercenaryAddExpOfflineClientCmd")]
  public class MercenaryAddExpOfflineClientCmd : IExtensible
  {
   
    private uint _id = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Defaults to MercenaryAddExpType_Null, the same value named in DefaultValue, so that member
    /// is not sent and an absent tag 2 decodes to it; TwosComplement writes the enum's underlying
    /// number.
    /// </summary>
    private MercenaryAddExpType _type = MercenaryAddExpType.MercenaryAddExpType_Null;
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(MercenaryAddExpType.MercenaryAddExpType_Null)]
    public MercenaryAddExpType type
    {
      get { return _type; }
      set { _type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
