/*
 * Defines a protobuf-net message carrying a single string, name, as field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqPlayerCharmDataClientCmd")]
public class ReqPlayerCharmDataClientCmd : IExtensible
{
  /// <summary>
  /// Starts as the empty string to match DefaultValue, so an unset or empty name is not written and
  /// reads back as empty rather than null.
  /// </summary>
  private string _name = "";
  [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
