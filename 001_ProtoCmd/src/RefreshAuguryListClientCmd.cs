/*
 * Holds two optional nested messages for protobuf-net, an AuguryData under tag 1 and an
 * AuguryRecord under tag 2. Fields whose tags this contract does not know are kept in an extension
 * object that is created only when needed, so they are written back out on re-serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshAuguryListClientCmd")]
public class RefreshAuguryListClientCmd : IExtensible
{
  private AuguryData _data;
  /// <summary>
  /// A null value is skipped when writing, so the receiver leaves this property null.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public AuguryData data
  {
    get { return _data; }
    set { _data = value; }
  }
  private AuguryRecord _record;
  [ProtoMember(2, IsRequired = false, Name=@"record", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public AuguryRecord record
  {
    get { return _record; }
    set { _record = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
