/*
 * Protobuf-net message with two optional unsigned counters, remain on tag 1 and extra on tag 2,
 * both varint-encoded.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendPsychicChallengeRemainCountClientCmd")]
public class SendPsychicChallengeRemainCountClientCmd : IExtensible
{
  /// <summary>
  /// Both counters default to 0 and are skipped when 0; a missing field on read leaves the 0 set by
  /// field initialization.
  /// </summary>
  private uint _remain;
  [ProtoMember(1, IsRequired = false, Name=@"remain", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint remain
  {
    get { return _remain; }
    set { _remain = value; }
  }
  private uint _extra;
  [ProtoMember(2, IsRequired = false, Name=@"extra", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint extra
  {
    get { return _extra; }
    set { _extra = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
