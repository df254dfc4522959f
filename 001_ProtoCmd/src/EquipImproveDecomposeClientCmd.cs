/*
 * Protobuf-net message holding a repeated list of unsigned instance ids in field 1.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"EquipImproveDecomposeClientCmd")]
  public class EquipImproveDecomposeClientCmd : pb::IExtensible {
    /// <summary>
    /// Each id is written as a separate varint entry under tag 0x08. An empty list produces no
    /// bytes, and reading appends to the existing list.
    /// </summary>
    private readonly scg::List<uint> _equip_thisid = new scg::List<uint>();
    [pb::ProtoMember(1, Name=@"equip_thisid", DataFormat = pb::DataFormat.TwosComplement)]
    public scg::List<uint> equip_thisid {
      get { return _equip_thisid; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
