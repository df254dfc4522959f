/*
 * Protobuf message wrapping a repeated list of FirstRecharge records under tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"FirstRechargeClientCmd")]
public class FirstRechargeClientCmd : IExtensible
{
  /// <summary>
  /// Get-only and never null. Deserialization appends each incoming element to this list, and an
  /// empty list writes nothing.
  /// </summary>
  private readonly List<FirstRecharge> _data = new List<FirstRecharge>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<FirstRecharge> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
