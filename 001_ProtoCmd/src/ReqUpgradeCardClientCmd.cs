/*
 * Defines a protobuf-net message with a single unsigned comp_id in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqUpgradeCardClientCmd")]
public class ReqUpgradeCardClientCmd : IExtensible
{
  private uint _comp_id;
  /// <summary>
  /// Not written when 0; a comp_id of 1000 encodes as 08 E8 07.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"comp_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint comp_id
  {
    get { return _comp_id; }
    set { _comp_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
