/*
 * Carries a player name, a gift base id and a count as a protobuf message, and keeps any unknown
 * fields so a round trip preserves them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PresentGiftClientCmd")]
public class PresentGiftClientCmd : IExtensible
{
  /// <summary>
  /// Starts as the empty string, so a new command never holds null, and the serializer skips the
  /// field while it equals that default.
  /// </summary>
  private string _playername = "";
  [ProtoMember(1, IsRequired = false, Name=@"playername", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string playername
  {
    get { return _playername; }
    set { _playername = value; }
  }
  private uint _gift_baseid;
  [ProtoMember(2, IsRequired = false, Name=@"gift_baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint gift_baseid
  {
    get { return _gift_baseid; }
    set { _gift_baseid = value; }
  }
  // The serializer leaves num out when it is 1: one is the default.
  private uint _num = 1;
  [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(1u)]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  /// <summary>
  /// Holds any fields read from the wire that no member here declares, so serializing again writes
  /// them back.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
