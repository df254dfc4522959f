/*
 * Protobuf-net message with an instance id and a base id as optional unsigned fields 1 and 2.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"ReqWingSwapClientCmd")]
  public class ReqWingSwapClientCmd : pb::IExtensible {
    private uint _equip_thisid;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"equip_thisid", DataFormat = pb::DataFormat.TwosComplement)]
    public uint equip_thisid {
      get { return _equip_thisid; }
      set { _equip_thisid = value; }
    }
    /// <summary>
    /// Declared between the two properties, but position in the class has no effect on encoding
    /// because field numbers decide it. So baseid 3 is tag 0x10, giving bytes 10 03.
    /// </summary>
    private uint _baseid;
    [pb::ProtoMember(2, IsRequired = false, Name=@"baseid", DataFormat = pb::DataFormat.TwosComplement)]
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
