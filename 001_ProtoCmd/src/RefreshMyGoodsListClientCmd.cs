/*
 * Carries an unsigned integer under tag 1 and a repeated list of GoodsData messages under tag 2 as
 * a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshMyGoodsListClientCmd")]
public class RefreshMyGoodsListClientCmd : IExtensible
{
  private uint _max_num;
  [ProtoMember(1, IsRequired = false, Name=@"max_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint max_num
  {
    get { return _max_num; }
    set { _max_num = value; }
  }
  /// <summary>
  /// This list is never null because it is created with the object, and since it has only a getter,
  /// callers add items rather than assign a new list.
  /// </summary>
  private readonly List<GoodsData> _goods_data = new List<GoodsData>();
  [ProtoMember(2, Name=@"goods_data", DataFormat = DataFormat.Default)]
  public List<GoodsData> goods_data
  {
    get { return _goods_data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
