/*
 * Protobuf-net message with an optional unsigned position in field 1 and an optional nested
 * EquipPartData message in field 2.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"UpdateEquipPartClientCmd")]
  public class UpdateEquipPartClientCmd : pb::IExtensible {
    private uint _pos;
    /// <summary>
    /// Left at its default unless assigned. With DefaultValue(null), a null part_data is not
    /// written, and an absent field 2 leaves it null on read, so readers may see null here.
    /// </summary>
    private EquipPartData _part_data = default(EquipPartData);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = pb::DataFormat.TwosComplement)]
    public uint pos {
      get { return _pos; }
      set { _pos = value; }
    }
    [global::System.ComponentModel.DefaultValue(null)]
    [pb::ProtoMember(2, IsRequired = false, Name=@"part_data", DataFormat = pb::DataFormat.Default)]
    public EquipPartData part_data {
      get { return _part_data; }
      set { _part_data = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
