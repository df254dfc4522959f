/*
 * Protobuf-net message combining a repeated list of RuneData entries in field 1 with a notify flag
 * in field 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateRuneDataClientCmd")]
public class UpdateRuneDataClientCmd : IExtensible
{
  /// <summary>
  /// The list has only a getter and is filled in place during deserialization; an empty list
  /// together with a false notify serializes to no field bytes.
  /// </summary>
  private readonly List<RuneData> _rune = new List<RuneData>();
  [ProtoMember(1, Name=@"rune", DataFormat = DataFormat.Default)]
  public List<RuneData> rune
  {
    get { return _rune; }
  }
  private bool _notify;
  [ProtoMember(2, IsRequired = false, Name=@"notify", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool notify
  {
    get { return _notify; }
    set { _notify = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
