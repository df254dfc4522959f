/*
 * Protobuf-net message with a single optional unsigned id in field 1.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"EquipImproveFuseClientCmd")]
  public class EquipImproveFuseClientCmd : pb::IExtensible {
    private uint _baseid;
    /// <summary>
    /// A baseid of 0 equals the declared default and is not written, so the message then serializes
    /// to zero bytes and a reader cannot tell 0 from unset.
    /// </summary>
    [pb::ProtoMember(1, IsRequired = false, Name=@"baseid", DataFormat = pb::DataFormat.TwosComplement)]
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
