/*
 * Carries a flag under tag 1 and a repeated list of BusinessData messages under tag 2 as a
 * protobuf-net message, and keeps fields with unknown tags in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshBusinessListClientCmd")]
public class RefreshBusinessListClientCmd : IExtensible
{
  private bool _is_refresh;
  /// <summary>
  /// Because DefaultValue is false, false is never written, so a missing field and an explicit
  /// false read back the same.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"is_refresh", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_refresh
  {
    get { return _is_refresh; }
    set { _is_refresh = value; }
  }
  /// <summary>
  /// The list is readonly and has only a getter, so deserialization appends into it and an empty
  /// list writes nothing.
  /// </summary>
  private readonly List<BusinessData> _business = new List<BusinessData>();
  [ProtoMember(2, Name=@"business", DataFormat = DataFormat.Default)]
  public List<BusinessData> business
  {
    get { return _business; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
