/*
 * Protobuf-net message with one optional unsigned id, stored under field number 3 rather than 1.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;

  [global::System.Serializable, pb::ProtoContract(Name=@"ReqItemSynthesisCmd")]
  public class ReqItemSynthesisCmd : pb::IExtensible {
    private uint _baseid;
    /// <summary>
    /// The tag byte is (3 &lt;&lt; 3) | 0 = 0x18, so baseid 5 encodes as 18 05, and the peer must
    /// also read it as field 3.
    /// </summary>
    [pb::ProtoMember(3, IsRequired = false, Name=@"baseid", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint baseid {
      get { return _baseid; }
      set { _baseid = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
