/*
 * Protobuf-net message with one unsigned jackpot value in field 1 plus an extension slot.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateJackpotClientCmd")]
public class UpdateJackpotClientCmd : IExtensible
{
  private uint _jackpot;
  /// <summary>
  /// As a uint, jackpot ranges from 0 through 4294967295; 0 is omitted on write.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"jackpot", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint jackpot
  {
    get { return _jackpot; }
    set { _jackpot = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
