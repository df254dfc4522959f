/*
 * Carries a list of numeric ids as a protobuf-net message in field 1, and each entry is written as
 * its own varint tag-value pair.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"AllLearnedComposeFormulaClientCmd")]
  public class AllLearnedComposeFormulaClientCmd : pb::IExtensible {
    /// <summary>
    /// Readonly and never null. An empty list writes nothing, and deserializing appends to this
    /// list.
    /// </summary>
    private readonly scg::List<uint> _id = new scg::List<uint>();
    [pb::ProtoMember(1, Name=@"id", DataFormat = pb::DataFormat.TwosComplement)]
    public scg::List<uint> id {
      get { return _id; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
