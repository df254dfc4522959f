/*
 * Protobuf-net message carrying a position, a hole id and a boolean flag as optional fields 1 to
 * 3. Each field is omitted when it is 0 or false.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"EquipImproveStoneAdvanceClientCmd")]
  public class EquipImproveStoneAdvanceClientCmd : pb::IExtensible {
    private uint _pos;
    private uint _hole_id;
    private bool _is_advance;
    /// <summary>
    /// Written as tag 0x08 followed by the varint value, so pos 300 takes two value bytes, AC 02.
    /// </summary>
    [pb::ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pos {
      get { return _pos; }
      set { _pos = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"hole_id", DataFormat = pb::DataFormat.TwosComplement)]
    public uint hole_id {
      get { return _hole_id; }
      set { _hole_id = value; }
    }
    /// <summary>
    /// The bool travels as a varint 0 or 1 under tag 0x18, and only 1 is ever sent.
    /// </summary>
    [pb::ProtoMember(3, IsRequired = false, Name=@"is_advance", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_advance {
      get { return _is_advance; }
      set { _is_advance = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
