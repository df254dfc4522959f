/*
 * Defines a protobuf-net message with two unsigned fields, start in field 1 and end in field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqWorldBossHurtRankCmd")]
public class ReqWorldBossHurtRankCmd : IExtensible
{
  private uint _start;
  /// <summary>
  /// No relation between start and end is enforced here; a start of 1 with an end of 20 encodes as
  /// 08 01 10 14.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"start", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint start
  {
    get { return _start; }
    set { _start = value; }
  }
  private uint _end;
  [ProtoMember(2, IsRequired = false, Name=@"end", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint end
  {
    get { return _end; }
    set { _end = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
