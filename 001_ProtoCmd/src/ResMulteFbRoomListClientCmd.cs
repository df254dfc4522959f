/*
 * Returns one page of room entries as a protobuf-net message. page and pagenum are sent as
 * varints, followed by a repeated list of MulteFbInfoClientCmd sub-messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ResMulteFbRoomListClientCmd")]
public class ResMulteFbRoomListClientCmd : IExtensible
{
  private uint _page;
  [ProtoMember(1, IsRequired = false, Name=@"page", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint page
  {
    get { return _page; }
    set { _page = value; }
  }
  private uint _pagenum;
  [ProtoMember(2, IsRequired = false, Name=@"pagenum", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pagenum
  {
    get { return _pagenum; }
    set { _pagenum = value; }
  }
  /// <summary>
  /// Each entry is written as a length-delimited field 3 record. On decode, entries are appended to
  /// this read-only list, so an empty list and a missing field both give zero entries.
  /// </summary>
  private readonly List<MulteFbInfoClientCmd> _multeFbInfo = new List<MulteFbInfoClientCmd>();
  [ProtoMember(3, Name=@"multeFbInfo", DataFormat = DataFormat.Default)]
  public List<MulteFbInfoClientCmd> multeFbInfo
  {
    get { return _multeFbInfo; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
