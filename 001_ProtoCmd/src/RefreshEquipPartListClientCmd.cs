/*
 * Protobuf-net message holding a repeated list of EquipPartData sub-messages in field 1.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"RefreshEquipPartListClientCmd")]
  public class RefreshEquipPartListClientCmd : pb::IExtensible {
    /// <summary>
    /// Each element is written as a length-prefixed nested message under tag 0x0A. The list is
    /// readonly and never null, and reading appends to it.
    /// </summary>
    private readonly scg::List<EquipPartData> _part_data = new scg::List<EquipPartData>();
    [pb::ProtoMember(1, Name=@"part_data", DataFormat = pb::DataFormat.Default)]
    public scg::List<EquipPartData> part_data {
      get { return _part_data; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
