/*
 * Protobuf record of goods id, goods_num and a thisid value under tags 1 to 3, all unsigned
 * varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GainGoodsData")]
public class GainGoodsData : IExtensible
{
  private uint _goods_id;
  [ProtoMember(1, IsRequired = false, Name=@"goods_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint goods_id
  {
    get { return _goods_id; }
    set { _goods_id = value; }
  }
  private uint _goods_num;
  /// <summary>
  /// 0 is left off the wire, so only nonzero fields are written. For example, goods_id 5 on its own
  /// encodes as the two bytes 0x08 0x05.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"goods_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint goods_num
  {
    get { return _goods_num; }
    set { _goods_num = value; }
  }
  /// <summary>
  /// Kept as an opaque uint. This class gives it no meaning and does no lookup with it.
  /// </summary>
  private uint _thisid;
  [ProtoMember(3, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
