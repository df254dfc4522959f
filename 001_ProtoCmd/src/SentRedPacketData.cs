/*
 * Protobuf-net record with five optional fields on tags 1 to 5: an unsigned id, data_id, guild_id
 * and start_time, plus a sender byte array. Every unsigned field is skipped when it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SentRedPacketData")]
public class SentRedPacketData : IExtensible
{
  /// <summary>
  /// id and data_id are separate tags 1 and 2; changing either tag number would break compatibility
  /// with data already encoded.
  /// </summary>
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _data_id;
  [ProtoMember(2, IsRequired = false, Name=@"data_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint data_id
  {
    get { return _data_id; }
    set { _data_id = value; }
  }
  /// <summary>
  /// Sent as length-delimited raw bytes, with no text encoding applied here. null is the default
  /// and is omitted, so readers must handle sender being null.
  /// </summary>
  private byte[] _sender;
  [ProtoMember(3, IsRequired = false, Name=@"sender", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] sender
  {
    get { return _sender; }
    set { _sender = value; }
  }
  private uint _guild_id;
  [ProtoMember(4, IsRequired = false, Name=@"guild_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint guild_id
  {
    get { return _guild_id; }
    set { _guild_id = value; }
  }
  private uint _start_time;
  [ProtoMember(5, IsRequired = false, Name=@"start_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint start_time
  {
    get { return _start_time; }
    set { _start_time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
