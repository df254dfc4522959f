/*
 * Describes one key record as a protobuf-net message with a string key, a bool flag, four uint
 * fields and a charid. No member validates its value or relates it to another. Unset members stay
 * at zero, false or the empty string and are left out of the serialized bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmKeyInfo")]
public class GmKeyInfo : IExtensible
{
  /// <summary>
  /// Starts as the empty string, not null, so reading a message without tag 1 leaves key as "". An
  /// empty key is also omitted on write because it equals the DefaultValue.
  /// </summary>
  private string _key = "";
  [ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string key
  {
    get { return _key; }
    set { _key = value; }
  }
  /// <summary>
  /// A bool is written as a one-byte varint; false matches the default and is not written at all.
  /// </summary>
  private bool _general;
  [ProtoMember(2, IsRequired = false, Name=@"general", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool general
  {
    get { return _general; }
    set { _general = value; }
  }
  private uint _begintime;
  [ProtoMember(3, IsRequired = false, Name=@"begintime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint begintime
  {
    get { return _begintime; }
    set { _begintime = value; }
  }
  private uint _endtime;
  [ProtoMember(4, IsRequired = false, Name=@"endtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint endtime
  {
    get { return _endtime; }
    set { _endtime = value; }
  }
  private uint _srvid;
  [ProtoMember(5, IsRequired = false, Name=@"srvid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint srvid
  {
    get { return _srvid; }
    set { _srvid = value; }
  }
  private uint _charid;
  [ProtoMember(6, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  private uint _usetime;
  [ProtoMember(7, IsRequired = false, Name=@"usetime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint usetime
  {
    get { return _usetime; }
    set { _usetime = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
