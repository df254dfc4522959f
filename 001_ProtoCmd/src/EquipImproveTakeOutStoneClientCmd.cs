/*
 * Protobuf-net message with a position and a hole id as optional unsigned fields 1 and 2.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"EquipImproveTakeOutStoneClientCmd")]
  public class EquipImproveTakeOutStoneClientCmd : pb::IExtensible {
    /// <summary>
    /// Zero values are not written, so pos 0 with hole_id 4 gives just 10 04, and the reader fills
    /// pos with its default of 0.
    /// </summary>
    private uint _pos;
    private uint _hole_id;
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = pb::DataFormat.TwosComplement)]
    public uint pos {
      get { return _pos; }
      set { _pos = value; }
    }
    [pb::ProtoMember(2, IsRequired = false, Name=@"hole_id", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hole_id {
      get { return _hole_id; }
      set { _hole_id = value; }
    }
    /// <summary>
    /// Keeps unknown fields read from the stream so they are written back out again.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
