/*
 * A protobuf-net message with one optional unsigned id at tag 1. An id of 5 encodes as 0x08 0x05,
 * while zero is omitted and reads back as zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
                [Serializable, ProtoContract(Name=@"RspMercenaryStepUpClientCmd")]
  public class RspMercenaryStepUpClientCmd : IExtensible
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
