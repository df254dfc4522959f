/*
 * A protobuf-net message holding one optional unsigned id at tag 1, the same layout as
 * MercenaryTranformClientCmd, so the two contracts read each other's bytes; zero is not written.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
                [Serializable, ProtoContract(Name=@"RspMercenaryTranformClientCmd")]
  public class RspMercenaryTranformClientCmd : IExtensible
  {
   
    private uint _id = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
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
