/*
 * Holds an unsigned id under protobuf tag 1 and a bool, notify, under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspRemoveSentRedPacketCmd")]
public class RspRemoveSentRedPacketCmd : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// notify is written as a varint only when it is true. false is the default, so an absent tag 2
  /// decodes as false.
  /// </summary>
  private bool _notify;
  [ProtoMember(2, IsRequired = false, Name=@"notify", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool notify
  {
    get { return _notify; }
    set { _notify = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
