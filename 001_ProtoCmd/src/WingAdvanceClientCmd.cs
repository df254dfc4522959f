/*
 * Protobuf-net message with an unsigned instance id, a boolean flag, and two more unsigned values,
 * type and advance_high, as optional fields 1 to 4. Each field is left out of the stream when it
 * equals its default of 0 or false.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"WingAdvanceClientCmd")]
  public class WingAdvanceClientCmd : pb::IExtensible {
    private uint _equip_thisid;
    private bool _is_auto;
      [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"equip_thisid", DataFormat = pb::DataFormat.TwosComplement)]
    public uint equip_thisid {
      get { return _equip_thisid; }
      set { _equip_thisid = value; }
    }
    [pb::ProtoMember(2, IsRequired = false, Name=@"is_auto", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_auto {
      get { return _is_auto; }
      set { _is_auto = value; }
    }
      /// <summary>
      /// Field 3 uses tag byte 0x18, so type 2 encodes as 18 02.
      /// </summary>
      private uint _type;
      [pb::ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = pb::DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint type {
          get { return _type; }
          set { _type = value; }
      }
      /// <summary>
      /// Field 4 uses tag byte 0x20. A reader that does not declare field 4 skips it or, in a class
      /// like this one, holds it in the extension object.
      /// </summary>
      private uint _advance_high;
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(4, IsRequired = false, Name = @"advance_high", DataFormat = pb::DataFormat.TwosComplement)]
      public uint advance_high
      {
          get { return _advance_high; }
          set { _advance_high = value; }
      }
    /// <summary>
    /// Holds unknown fields read from the stream so they are written back out on the next
    /// serialize.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
