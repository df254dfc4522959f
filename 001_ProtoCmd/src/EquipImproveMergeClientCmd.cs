/*
 * Protobuf-net message with an optional unsigned id, a count and a boolean flag in fields 1 to 3.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"EquipImproveMergeClientCmd")]
  public class EquipImproveMergeClientCmd : pb::IExtensible {
    private uint _baseid;
    /// <summary>
    /// Initialized to 1 to match the DefaultValue((uint)1) on num. A count of 1 is omitted when
    /// writing and restored from this initializer when field 2 is absent on read, while num 3 is
    /// sent as 10 03.
    /// </summary>
    private uint _num = 1;
    private bool _is_auto;
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(1, IsRequired = false, Name=@"baseid", DataFormat = pb::DataFormat.TwosComplement)]
    public uint baseid {
      get { return _baseid; }
      set { _baseid = value; }
    }
    [pb::ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)1)]
    public uint num {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// Only true is written, as 18 01. An absent field 3 reads back as false.
    /// </summary>
    [pb::ProtoMember(3, IsRequired = false, Name=@"is_auto", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_auto {
      get { return _is_auto; }
      set { _is_auto = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
