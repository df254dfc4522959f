/*
 * Returns an ErrorCode, ret, under protobuf tag 1 and two unsigned lists, item_id and item_num,
 * under tags 2 and 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspRefreshCompassClientCmd")]
public class RspRefreshCompassClientCmd : IExtensible
{
  private ErrorCode _ret;
  [ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ErrorCode))]
  public ErrorCode ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  /// <summary>
  /// This list is not marked packed, so each id is written with its own tag. The two lists are
  /// filled independently, and nothing in the class keeps their lengths equal.
  /// </summary>
  private readonly List<uint> _item_id = new List<uint>();
  [ProtoMember(2, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
  public List<uint> item_id
  {
    get { return _item_id; }
  }
  private readonly List<uint> _item_num = new List<uint>();
  [ProtoMember(3, Name=@"item_num", DataFormat = DataFormat.TwosComplement)]
  public List<uint> item_num
  {
    get { return _item_num; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
