/*
 * A protobuf message with two optional uint fields, op_type and mine_idx, encoded as varints in
 * fields 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqGuildMineOperateClientCmd")]
public class ReqGuildMineOperateClientCmd : IExtensible
{
  private uint _op_type;
  [ProtoMember(1, IsRequired = false, Name=@"op_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint op_type
  {
    get { return _op_type; }
    set { _op_type = value; }
  }
  private uint _mine_idx;
  /// <summary>
  /// A mine_idx of 0 is never written, so a receiver cannot tell index 0 from a missing index;
  /// op_type behaves the same.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"mine_idx", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint mine_idx
  {
    get { return _mine_idx; }
    set { _mine_idx = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
