/*
 * Protobuf-net message with one required unsigned instance id in field 1.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"ReqWingUnLockCmd")]
  public class ReqWingUnLockCmd : pb::IExtensible {
    private uint _equip_thisid;
    /// <summary>
    /// Required, so it is serialized even when 0, and id 12 encodes as 08 0C.
    /// </summary>
    [pb::ProtoMember(1, IsRequired = true, Name=@"equip_thisid", DataFormat = pb::DataFormat.TwosComplement)]
    public uint equip_thisid {
      get { return _equip_thisid; }
      set { _equip_thisid = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
