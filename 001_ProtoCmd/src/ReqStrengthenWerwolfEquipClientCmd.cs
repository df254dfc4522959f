/*
 * Protobuf-net message with one required unsigned instance id in field 1.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"ReqStrengthenWerwolfEquipClientCmd")]
  public class ReqStrengthenWerwolfEquipClientCmd : pb::IExtensible {
    private uint _thisid;
    /// <summary>
    /// Marked required, so it is written even when 0, as 08 00.
    /// </summary>
    [pb::ProtoMember(1, IsRequired = true, Name=@"thisid", DataFormat = pb::DataFormat.TwosComplement)]
    public uint thisid {
      get { return _thisid; }
      set { _thisid = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
