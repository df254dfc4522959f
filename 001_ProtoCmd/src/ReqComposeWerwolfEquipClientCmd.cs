/*
 * Protobuf-net message holding a single required unsigned position in field 1.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"ReqComposeWerwolfEquipClientCmd")]
  public class ReqComposeWerwolfEquipClientCmd : pb::IExtensible {
    private uint _pos;
    /// <summary>
    /// Required, so pos is always written, with 0 going out as 08 00.
    /// </summary>
    [pb::ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = pb::DataFormat.TwosComplement)]
    public uint pos {
      get { return _pos; }
      set { _pos = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
