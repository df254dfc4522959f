/*
 * Bundles a count with two repeated nested messages, treasure entries and identify records, into
 * one protobuf-net contract; the two lists are filled by appending on decode, and the count is
 * filled by assignment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshTreasureListClientCmd")]
public class RefreshTreasureListClientCmd : IExtensible
{
  private uint _count;
  /// <summary>
  /// Left out of the wire data when 0, so a missing field and an explicit 0 read back as the same
  /// value.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count
  {
    get { return _count; }
    set { _count = value; }
  }
  private readonly List<TreasureData> _treasure = new List<TreasureData>();
  [ProtoMember(2, Name=@"treasure", DataFormat = DataFormat.Default)]
  public List<TreasureData> treasure
  {
    get { return _treasure; }
  }
  private readonly List<IdentifyRecord> _record = new List<IdentifyRecord>();
  [ProtoMember(3, Name=@"record", DataFormat = DataFormat.Default)]
  public List<IdentifyRecord> record
  {
    get { return _record; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
