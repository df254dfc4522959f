/*
 * A protobuf message with two optional uint fields, mine_idx and pet_id, encoded as varints in
 * fields 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqGuildMinePetWorkClientCmd")]
public class ReqGuildMinePetWorkClientCmd : IExtensible
{
  private uint _mine_idx;
  /// <summary>
  /// A mine_idx of 0 is omitted on write, and the reader restores 0 from the default, so 0 and
  /// absent look alike.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"mine_idx", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint mine_idx
  {
    get { return _mine_idx; }
    set { _mine_idx = value; }
  }
  private uint _pet_id;
  [ProtoMember(2, IsRequired = false, Name=@"pet_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pet_id
  {
    get { return _pet_id; }
    set { _pet_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
