/*
 * Holds a srvid, a byte-array notice, a status and begtime/endtime values as one protobuf-net
 * message under tags 1 to 5. The class only stores what callers set. A status or time of 0 equals
 * the default and is omitted from the encoded bytes, so readers see 0 either way.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmNoticeCondition")]
public class GmNoticeCondition : IExtensible
{
  private uint _srvid;
  [ProtoMember(1, IsRequired = false, Name=@"srvid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint srvid
  {
    get { return _srvid; }
    set { _srvid = value; }
  }
  /// <summary>
  /// The notice travels as raw bytes; this class neither encodes nor decodes it.
  /// </summary>
  private byte[] _notice;
  [ProtoMember(2, IsRequired = false, Name=@"notice", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] notice
  {
    get { return _notice; }
    set { _notice = value; }
  }
  private uint _status;
  [ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint status
  {
    get { return _status; }
    set { _status = value; }
  }
  private uint _begtime;
  [ProtoMember(4, IsRequired = false, Name=@"begtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint begtime
  {
    get { return _begtime; }
    set { _begtime = value; }
  }
  private uint _endtime;
  [ProtoMember(5, IsRequired = false, Name=@"endtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint endtime
  {
    get { return _endtime; }
    set { _endtime = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
