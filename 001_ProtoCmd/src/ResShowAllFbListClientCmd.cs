/*
 * Carries a list of MulteFbinfoData entries together with a room_id and an error code, all
 * optional protobuf-net fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ResShowAllFbListClientCmd")]
public class ResShowAllFbListClientCmd : IExtensible
{
  /// <summary>
  /// Field 1 is the repeated field here. Its elements are appended on decode because the list has
  /// no setter, and an empty list writes no bytes.
  /// </summary>
  private readonly List<MulteFbinfoData> _multeFbinfo = new List<MulteFbinfoData>();
  [ProtoMember(1, Name=@"multeFbinfo", DataFormat = DataFormat.Default)]
  public List<MulteFbinfoData> multeFbinfo
  {
    get { return _multeFbinfo; }
  }
  private uint _room_id;
  [ProtoMember(2, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint room_id
  {
    get { return _room_id; }
    set { _room_id = value; }
  }
  /// <summary>
  /// An error of zero is not written and reads back as zero.
  /// </summary>
  private uint _error;
  [ProtoMember(3, IsRequired = false, Name=@"error", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint error
  {
    get { return _error; }
    set { _error = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
