/*
 * Protobuf-net message with two signed coordinates, x and z, as optional fields 1 and 2.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"ItemLocation")]
  public class ItemLocation : pb::IExtensible {
    /// <summary>
    /// Signed values use plain varint encoding rather than zigzag, so x = -1 takes ten bytes after
    /// its tag while x = 1 takes one. A value of 0 is not written.
    /// </summary>
    private int _x;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = pb::DataFormat.TwosComplement)]
    public int x {
      get { return _x; }
      set { _x = value; }
    }
    private int _z;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"z", DataFormat = pb::DataFormat.TwosComplement)]
    public int z {
      get { return _z; }
      set { _z = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
