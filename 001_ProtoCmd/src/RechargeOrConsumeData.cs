/*
 * Holds a current value, last week's value and a name. Both values are unsigned varints, and the
 * name is a length-prefixed string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RechargeOrConsumeData")]
public class RechargeOrConsumeData : IExtensible
{
  /// <summary>
  /// Inside set, value means the implicit setter argument, not this property, so _value receives
  /// whatever the caller assigns.
  /// </summary>
  private uint _value;
  [ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint value
  {
    get { return _value; }
    set { _value = value; }
  }
  private uint _last_week_value;
  [ProtoMember(2, IsRequired = false, Name=@"last_week_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint last_week_value
  {
    get { return _last_week_value; }
    set { _last_week_value = value; }
  }
  /// <summary>
  /// Defaults to the empty string, which is not written.
  /// </summary>
  private string _name = "";
  [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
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
