/*
 * Protobuf-net message with an id and a return code as optional unsigned fields 1 and 2.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"LearnedComposeFormulaClientCmd")]
  public class LearnedComposeFormulaClientCmd : pb::IExtensible {
    private uint _id;
    /// <summary>
    /// 0 is the declared default and is never put on the wire, so a zero ret cannot be told apart
    /// from a missing one when read.
    /// </summary>
    private uint _ret;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = pb::DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = pb::DataFormat.TwosComplement)]
    public uint ret {
      get { return _ret; }
      set { _ret = value; }
    }
    /// <summary>
    /// Stores fields not declared here so a read-write cycle keeps them.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
