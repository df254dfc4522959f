/*
 * Protobuf-net message with an optional unsigned equipment id in field 1 and an optional enum type
 * in field 2.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"ReqWingStrengthClientCmd")]
  public class ReqWingStrengthClientCmd : pb::IExtensible {

    /// <summary>
    /// Must agree with the DefaultValue on type: WingStrengthType_Low is left off the wire and
    /// reinstated from this initializer when field 2 is absent on read. Declaring this field first
    /// has no effect on the wire, because member numbers decide the encoding.
    /// </summary>
    private WingStrengthType _type = WingStrengthType.WingStrengthType_Low;
  private uint _equip_id;
  [global::System.ComponentModel.DefaultValue(default(uint))]
  [pb::ProtoMember(1, IsRequired = false, Name=@"equip_id", DataFormat = pb::DataFormat.TwosComplement)]
    public uint equip_id {
      get { return _equip_id; }
      set { _equip_id = value; }
    }
    [global::System.ComponentModel.DefaultValue(WingStrengthType.WingStrengthType_Low)]
    [pb::ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = pb::DataFormat.TwosComplement)]
    public WingStrengthType type {
      get { return _type; }
      set { _type = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
