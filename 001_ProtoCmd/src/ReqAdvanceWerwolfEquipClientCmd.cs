/*
 * Protobuf-net message with two required unsigned instance ids in fields 1 and 2 and an optional
 * boolean in field 3.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"ReqAdvanceWerwolfEquipClientCmd")]
  public class ReqAdvanceWerwolfEquipClientCmd : pb::IExtensible {
    /// <summary>
    /// Both ids are required, so they are written even when 0. For example, main 0 and second 9
    /// encode as 08 00 10 09.
    /// </summary>
    private uint _main_thisid;
    private uint _second_thisid;
    private bool _use_material;
    [pb::ProtoMember(1, IsRequired = true, Name=@"main_thisid", DataFormat = pb::DataFormat.TwosComplement)]
    public uint main_thisid {
      get { return _main_thisid; }
      set { _main_thisid = value; }
    }
    [pb::ProtoMember(2, IsRequired = true, Name=@"second_thisid", DataFormat = pb::DataFormat.TwosComplement)]
    public uint second_thisid {
      get { return _second_thisid; }
      set { _second_thisid = value; }
    }
    /// <summary>
    /// Only true is written, and an absent field 3 reads as false.
    /// </summary>
    [pb::ProtoMember(3, IsRequired = false, Name=@"use_material", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool use_material {
      get { return _use_material; }
      set { _use_material = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
