/*
 * Defines a protobuf-net message with an unsigned platform_id in field 1 and an opaque byte array,
 * query_param, in field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqSyncBalanceCmd")]
public class ReqSyncBalanceCmd : IExtensible
{
  private uint _platform_id;
  [ProtoMember(1, IsRequired = false, Name=@"platform_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint platform_id
  {
    get { return _platform_id; }
    set { _platform_id = value; }
  }
  private byte[] _query_param;
  /// <summary>
  /// Written length-delimited with tag byte 0x12 and a length prefix; a null array is left out and
  /// reads back as null.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"query_param", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] query_param
  {
    get { return _query_param; }
    set { _query_param = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
