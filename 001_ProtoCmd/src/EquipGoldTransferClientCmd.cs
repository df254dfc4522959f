/*
 * Protobuf-net message with a required id in field 1 and an optional action enum, boolean result
 * and new id in fields 2 to 4. Only thisid is written unconditionally; the others are left out
 * when they equal their declared defaults.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"EquipGoldTransferClientCmd")]
  public class EquipGoldTransferClientCmd : pb::IExtensible {
    private uint _thisid;
    /// <summary>
    /// This initializer must match the DefaultValue on action. An absent field 2 leaves this value
    /// in place on read, and the writer skips the field when it equals EquipGoldAction_Upgrade.
    /// </summary>
    private EquipGoldAction _action = EquipGoldAction.EquipGoldAction_Upgrade;
    private bool _result;
    private uint _new_id;
    /// <summary>
    /// Required, so it is written even when 0, as 08 00.
    /// </summary>
    [pb::ProtoMember(1, IsRequired = true, Name=@"thisid", DataFormat = pb::DataFormat.TwosComplement)]
    public uint thisid {
      get { return _thisid; }
      set { _thisid = value; }
    }
    /// <summary>
    /// The enum goes out as the varint of its numeric value.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(EquipGoldAction.EquipGoldAction_Upgrade)]
    [pb::ProtoMember(2, IsRequired = false, Name=@"action", DataFormat = pb::DataFormat.TwosComplement)]
    public EquipGoldAction action {
      get { return _action; }
      set { _action = value; }
    }
    [pb::ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool result {
      get { return _result; }
      set { _result = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"new_id", DataFormat = pb::DataFormat.TwosComplement)]
    public uint new_id {
      get { return _new_id; }
      set { _new_id = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
