/*
 * Describes one notice entry for protobuf-net: an id, a byte-array notice, five uint counters and
 * times, a status, and a repeated srvid list at tag 9. The properties hold values only; relations
 * such as sendtimes against times, or interval against begtime, are not enforced here. A freshly
 * constructed object has an empty srvid list, never a null one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmNoticeData")]
public class GmNoticeData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private byte[] _notice;
  [ProtoMember(2, IsRequired = false, Name=@"notice", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] notice
  {
    get { return _notice; }
    set { _notice = value; }
  }
  private uint _times;
  [ProtoMember(3, IsRequired = false, Name=@"times", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint times
  {
    get { return _times; }
    set { _times = value; }
  }
  private uint _sendtimes;
  [ProtoMember(4, IsRequired = false, Name=@"sendtimes", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sendtimes
  {
    get { return _sendtimes; }
    set { _sendtimes = value; }
  }
  private uint _begtime;
  [ProtoMember(5, IsRequired = false, Name=@"begtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint begtime
  {
    get { return _begtime; }
    set { _begtime = value; }
  }
  private uint _createtime;
  [ProtoMember(6, IsRequired = false, Name=@"createtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint createtime
  {
    get { return _createtime; }
    set { _createtime = value; }
  }
  private uint _interval;
  [ProtoMember(7, IsRequired = false, Name=@"interval", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint interval
  {
    get { return _interval; }
    set { _interval = value; }
  }
  private uint _status;
  [ProtoMember(8, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint status
  {
    get { return _status; }
    set { _status = value; }
  }
  /// <summary>
  /// The list is getter-only and readonly, so callers add or clear entries instead of replacing it.
  /// Decoding adds to it, so deserializing into an object that already has entries leaves the old
  /// ones in front. Without IsPacked, ids 1, 2 and 3 are written as three separate tag 9 varints.
  /// </summary>
  private readonly List<uint> _srvid = new List<uint>();
  [ProtoMember(9, Name=@"srvid", DataFormat = DataFormat.TwosComplement)]
  public List<uint> srvid
  {
    get { return _srvid; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
