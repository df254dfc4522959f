/*
 * A protobuf-net message holding a single unsigned score under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspGenMineCmd")]
public class RspGenMineCmd : IExtensible
{
  private uint _score;
  /// <summary>
  /// Encoded as an unsigned varint, so a score of 300 takes two bytes, 0xAC 0x02, after the tag
  /// byte 0x08. A score of 0 is not written.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint score
  {
    get { return _score; }
    set { _score = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
