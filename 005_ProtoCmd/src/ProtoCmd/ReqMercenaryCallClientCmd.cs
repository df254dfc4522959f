/*
 * A protobuf-net message with one optional unsigned baseid at tag 1, varint-encoded. Zero is its
 * DefaultValue, so a zero baseid is not sent and an absent field decodes as zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
    [Serializable, ProtoContract(Name=@"ReqMercenaryCallClientCmd")]
  public class ReqMercenaryCallClientCmd : IExtensible
  {
    private uint _baseid = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"baseid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint baseid
    {
      get { return _baseid; }
      set { _baseid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
