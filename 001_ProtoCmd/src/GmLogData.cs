/*
 * Represents one log row as a protobuf-net message: five uint values up front, six opaque byte
 * arrays, and a uint ret at tag 12. Every property is plain storage, so any character encoding in
 * the byte arrays is entirely up to the code that fills and reads them. Each member is optional on
 * the wire and falls back to 0 or null when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmLogData")]
public class GmLogData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _type;
  [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _subtype;
  [ProtoMember(3, IsRequired = false, Name=@"subtype", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint subtype
  {
    get { return _subtype; }
    set { _subtype = value; }
  }
  private uint _time;
  [ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint time
  {
    get { return _time; }
    set { _time = value; }
  }
  private uint _charid;
  [ProtoMember(5, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  /// <summary>
  /// account, content, remark, ip, attachment and server all share this pattern. Null means absent,
  /// and the serializer treats the contents as raw bytes without interpreting them.
  /// </summary>
  private byte[] _account;
  [ProtoMember(6, IsRequired = false, Name=@"account", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] account
  {
    get { return _account; }
    set { _account = value; }
  }
  private byte[] _content;
  [ProtoMember(7, IsRequired = false, Name=@"content", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] content
  {
    get { return _content; }
    set { _content = value; }
  }
  private byte[] _remark;
  [ProtoMember(8, IsRequired = false, Name=@"remark", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] remark
  {
    get { return _remark; }
    set { _remark = value; }
  }
  private byte[] _ip;
  [ProtoMember(9, IsRequired = false, Name=@"ip", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] ip
  {
    get { return _ip; }
    set { _ip = value; }
  }
  private byte[] _attachment;
  [ProtoMember(10, IsRequired = false, Name=@"attachment", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] attachment
  {
    get { return _attachment; }
    set { _attachment = value; }
  }
  private byte[] _server;
  [ProtoMember(11, IsRequired = false, Name=@"server", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] server
  {
    get { return _server; }
    set { _server = value; }
  }
  /// <summary>
  /// Tag 12 is still below 16, so its key fits in one byte: (12 &lt;&lt; 3) | 0 = 96.
  /// </summary>
  private uint _ret;
  [ProtoMember(12, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  /// <summary>
  /// This is created lazily through Extensible.GetExtensionObject when asked with createIfMissing
  /// true, and is otherwise left null. It keeps unknown tags so they survive a read-write round
  /// trip.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
