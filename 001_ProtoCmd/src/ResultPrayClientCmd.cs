/*
 * Returns an is_auto flag and a repeated list of PrayRecord entries as protobuf-net fields 1 and
 * 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ResultPrayClientCmd")]
public class ResultPrayClientCmd : IExtensible
{
  private bool _is_auto;
  [ProtoMember(1, IsRequired = false, Name=@"is_auto", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_auto
  {
    get { return _is_auto; }
    set { _is_auto = value; }
  }
  /// <summary>
  /// The list has no setter, so decoding appends each field 2 record to this instance. Merging into
  /// an existing object therefore keeps the records it already held.
  /// </summary>
  private readonly List<PrayRecord> _record = new List<PrayRecord>();
  [ProtoMember(2, Name=@"record", DataFormat = DataFormat.Default)]
  public List<PrayRecord> record
  {
    get { return _record; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
