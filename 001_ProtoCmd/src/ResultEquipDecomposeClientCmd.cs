/*
 * Defines two protobuf-net messages: RateItemData, an id and count pair, and
 * ResultEquipDecomposeClientCmd, which carries a repeated list of them in field 1. Each list
 * element is encoded as a nested RateItemData message.
 */
namespace ProtoCmd {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, pb::ProtoContract(Name=@"RateItemData")]
  public class RateItemData : pb::IExtensible {
    private uint _baseid;
    /// <summary>
    /// A num of 0 is skipped like any default, so an entry with baseid 4 and num 0 encodes as just
    /// 08 04.
    /// </summary>
    private uint _num;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"baseid", DataFormat = pb::DataFormat.TwosComplement)]
    public uint baseid {
      get { return _baseid; }
      set { _baseid = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = pb::DataFormat.TwosComplement)]
    public uint num {
      get { return _num; }
      set { _num = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"ResultEquipDecomposeClientCmd")]
  public class ResultEquipDecomposeClientCmd : pb::IExtensible {
    /// <summary>
    /// Each entry goes out as 0A, then a length byte, then the nested fields. For example, baseid 4
    /// with num 2 gives 0A 04 08 04 10 02. The list is readonly and never null.
    /// </summary>
    private readonly scg::List<RateItemData> _item = new scg::List<RateItemData>();
    [pb::ProtoMember(1, Name=@"item", DataFormat = pb::DataFormat.Default)]
    public scg::List<RateItemData> item {
      get { return _item; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
