/*
 * Protobuf-net message naming a position, a stone id and a hole id as optional unsigned fields 1,
 * 2 and 3.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"EquipImproveInlayClientCmd")]
  public class EquipImproveInlayClientCmd : pb::IExtensible {
    /// <summary>
    /// Every field defaults to 0 and a zero value is skipped when writing, so only nonzero fields
    /// reach the wire. For example, pos 2, stone_baseid 0 and hole_id 1 encode as 08 02 18 01.
    /// </summary>
    private uint _pos;
    private uint _stone_baseid;
    private uint _hole_id;
      [pb::ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = pb::DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pos {
      get { return _pos; }
      set { _pos = value; }
    }
    [pb::ProtoMember(2, IsRequired = false, Name=@"stone_baseid", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stone_baseid {
      get { return _stone_baseid; }
      set { _stone_baseid = value; }
    }
    [pb::ProtoMember(3, IsRequired = false, Name=@"hole_id", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hole_id {
      get { return _hole_id; }
      set { _hole_id = value; }
    }
    /// <summary>
    /// Holds fields this class does not declare, created by protobuf-net on demand when it reads
    /// unknown tags, so those fields survive a read-write cycle.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
