/*
 * A protobuf message with three optional uint fields, spread_id, comp_id and slot, encoded as
 * varints in fields 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqLoadCardClientCmd")]
public class ReqLoadCardClientCmd : IExtensible
{
  private uint _spread_id;
  [ProtoMember(1, IsRequired = false, Name=@"spread_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint spread_id
  {
    get { return _spread_id; }
    set { _spread_id = value; }
  }
  private uint _comp_id;
  [ProtoMember(2, IsRequired = false, Name=@"comp_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint comp_id
  {
    get { return _comp_id; }
    set { _comp_id = value; }
  }
  private uint _slot;
  /// <summary>
  /// slot follows the same rule as the other two fields: 0 is never written, so slot 0 and a
  /// missing slot decode identically; with all three fields at 0 the body is empty.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint slot
  {
    get { return _slot; }
    set { _slot = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
