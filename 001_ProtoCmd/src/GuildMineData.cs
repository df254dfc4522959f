/*
 * Describes one entry by mine_idx with its state, start_point, working_pet and work_long values,
 * serialized by protobuf-net under tags 1 to 5. All five are unsigned varints. A zero in any of
 * them is skipped on write and restored as zero on read, so zero and absent look the same to the
 * receiver.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GuildMineData")]
public class GuildMineData : IExtensible
{
  private uint _mine_idx;
  [ProtoMember(1, IsRequired = false, Name=@"mine_idx", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint mine_idx
  {
    get { return _mine_idx; }
    set { _mine_idx = value; }
  }
  private uint _state;
  [ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint state
  {
    get { return _state; }
    set { _state = value; }
  }
  /// <summary>
  /// The only 64-bit member here. Values above uint.MaxValue still fit; for example, 4294967296
  /// takes five varint bytes.
  /// </summary>
  private ulong _start_point;
  [ProtoMember(3, IsRequired = false, Name=@"start_point", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ulong))]
  public ulong start_point
  {
    get { return _start_point; }
    set { _start_point = value; }
  }
  private uint _working_pet;
  [ProtoMember(4, IsRequired = false, Name=@"working_pet", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint working_pet
  {
    get { return _working_pet; }
    set { _working_pet = value; }
  }
  private uint _work_long;
  [ProtoMember(5, IsRequired = false, Name=@"work_long", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint work_long
  {
    get { return _work_long; }
    set { _work_long = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
