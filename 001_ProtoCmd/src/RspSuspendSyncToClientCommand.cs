/*
 * Carries a SuspendType under protobuf tag 1, an unsigned suspend under tag 2, an unsigned 64-bit
 * end_time under tag 3 and a raw byte array, content, under tag 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspSuspendSyncToClientCommand")]
public class RspSuspendSyncToClientCommand : IExtensible
{
  /// <summary>
  /// The field starts at SuspendType_Null, and the DefaultValue names the same member. So a missing
  /// tag 1 and a sent SuspendType_Null both read as SuspendType_Null, and the initializer and the
  /// attribute must be changed together.
  /// </summary>
  private SuspendType _type = SuspendType.SuspendType_Null;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(SuspendType.SuspendType_Null)]
  public SuspendType type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _suspend;
  [ProtoMember(2, IsRequired = false, Name=@"suspend", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint suspend
  {
    get { return _suspend; }
    set { _suspend = value; }
  }
  private ulong _end_time;
  [ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ulong))]
  public ulong end_time
  {
    get { return _end_time; }
    set { _end_time = value; }
  }
  private byte[] _content;
  [ProtoMember(4, IsRequired = false, Name=@"content", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] content
  {
    get { return _content; }
    set { _content = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
