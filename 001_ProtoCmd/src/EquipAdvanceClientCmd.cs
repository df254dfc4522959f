/*
 * Protobuf-net message holding an unsigned position and a boolean flag as optional fields 1 and 2.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"EquipAdvanceClientCmd")]
  public class EquipAdvanceClientCmd : pb::IExtensible {
    private uint _pos;
    private bool _is_advance;
    /// <summary>
    /// The default is 0, so a pos of 0 is not written at all, while pos 5 is sent as bytes 08 05.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = pb::DataFormat.TwosComplement)]
    public uint pos {
      get { return _pos; }
      set { _pos = value; }
    }
    /// <summary>
    /// false is omitted on the wire, and true goes out as tag 0x10 followed by 01.
    /// </summary>
    [pb::ProtoMember(2, IsRequired = false, Name=@"is_advance", DataFormat = pb::DataFormat.Default)]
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
