/*
 * Protobuf-net message pairing a source instance id with a destination id as optional unsigned
 * fields 1 and 2.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"EquipImproveStoneConvertClientCmd")]
  public class EquipImproveStoneConvertClientCmd : pb::IExtensible {
    /// <summary>
    /// Both fields default to 0 and are skipped when 0. A message with only dst_baseid 7 encodes as
    /// 10 07 and reads back with src_thisid 0.
    /// </summary>
    private uint _src_thisid;
    private uint _dst_baseid;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"src_thisid", DataFormat = pb::DataFormat.TwosComplement)]
    public uint src_thisid {
      get { return _src_thisid; }
      set { _src_thisid = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"dst_baseid", DataFormat = pb::DataFormat.TwosComplement)]
    public uint dst_baseid {
      get { return _dst_baseid; }
      set { _dst_baseid = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
