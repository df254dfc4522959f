/*
 * A protobuf message pairing a platform id and a result code with two byte-array fields,
 * inner_order_id and query_param, in fields 1 to 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqGetChargeResultCommand")]
public class ReqGetChargeResultCommand : IExtensible
{
  private uint _platform_id;
  [ProtoMember(1, IsRequired = false, Name=@"platform_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint platform_id
  {
    get { return _platform_id; }
    set { _platform_id = value; }
  }
  private byte[] _inner_order_id;
  /// <summary>
  /// Raw bytes with no encoding applied here; null is not written, and an absent field decodes as
  /// null rather than as an empty array.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"inner_order_id", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] inner_order_id
  {
    get { return _inner_order_id; }
    set { _inner_order_id = value; }
  }
  private byte[] _query_param;
  /// <summary>
  /// query_param is handled the same way as inner_order_id.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"query_param", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] query_param
  {
    get { return _query_param; }
    set { _query_param = value; }
  }
  private uint _result;
  /// <summary>
  /// result is an optional uint like platform_id, so 0 is omitted and reads back as 0.
  /// </summary>
  [ProtoMember(4, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint result
  {
    get { return _result; }
    set { _result = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
