/*
 * Protobuf-net message with position, hole id and count as optional unsigned fields 1 to 3, and a
 * repeated signed list in field 4.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"EquipImproveCutStoneClientCmd")]
  public class EquipImproveCutStoneClientCmd : pb::IExtensible {
    private uint _pos;
    private uint _hole_id;
    /// <summary>
    /// Starts at 1 to agree with the DefaultValue of 1 on num. A count of 1 is not written, and a
    /// reader that gets no field 3 keeps 1, so changing one without the other breaks the round
    /// trip.
    /// </summary>
    private uint _num = 1;
    /// <summary>
    /// Signed ints use plain varint encoding here, not zigzag, so a negative entry such as -1 takes
    /// ten bytes. The list is readonly and never null.
    /// </summary>
    private readonly scg::List<int> _value = new scg::List<int>();
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = pb::DataFormat.TwosComplement)]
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
      [pb::ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = pb::DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((uint)1)]
      public uint num {
          get { return _num; }
          set { _num = value; }
      }

      [pb::ProtoMember(4, Name=@"value", DataFormat = pb::DataFormat.TwosComplement)]
      public scg::List<int> value {
          get { return _value; }
      }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
