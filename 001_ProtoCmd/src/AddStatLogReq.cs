/*
 * Carries zoneid and statid as unsigned varints, statname as raw bytes and a repeated MsgInfo
 * list, under fields 1 to 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddStatLogReq")]
public class AddStatLogReq : IExtensible
{
  private uint _zoneid;
  [ProtoMember(1, IsRequired = false, Name=@"zoneid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint zoneid
  {
    get { return _zoneid; }
    set { _zoneid = value; }
  }
  private uint _statid;
  [ProtoMember(2, IsRequired = false, Name=@"statid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint statid
  {
    get { return _statid; }
    set { _statid = value; }
  }
  /// <summary>
  /// statname is a byte array rather than a string, so the serializer applies no text encoding and
  /// the sender and receiver must agree on how the bytes are read. A null array is the default and
  /// is not written.
  /// </summary>
  private byte[] _statname;
  [ProtoMember(3, IsRequired = false, Name=@"statname", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] statname
  {
    get { return _statname; }
    set { _statname = value; }
  }
  /// <summary>
  /// Repeated field 4 is getter-only, so decoding appends MsgInfo entries to it.
  /// </summary>
  private readonly List<MsgInfo> _infos = new List<MsgInfo>();
  [ProtoMember(4, Name=@"infos", DataFormat = DataFormat.Default)]
  public List<MsgInfo> infos
  {
    get { return _infos; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
