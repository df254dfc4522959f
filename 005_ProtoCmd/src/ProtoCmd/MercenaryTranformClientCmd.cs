/*
 * A protobuf-net message with a single optional varint id at tag 1; unknown incoming tags are kept
 * in extensionObject through GetExtensionObject and written back when the message is
 * re-serialized.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
                [Serializable, ProtoContract(Name=@"MercenaryTranformClientCmd")]
  public class MercenaryTranformClientCmd : IExtensible
  {
   
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
