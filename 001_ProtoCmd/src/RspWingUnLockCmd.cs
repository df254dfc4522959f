/*
 * Protobuf-net message with no declared fields, which serializes to zero bytes unless unknown
 * fields were kept from a read.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"RspWingUnLockCmd")]
  public class RspWingUnLockCmd : pb::IExtensible {
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
