/*
 * Carries a money_type (field 1) and an amount money_num (field 2), both unsigned varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddMoneyDataTipsClientCmd")]
public class AddMoneyDataTipsClientCmd : IExtensible
{
  private uint _money_type;
  [ProtoMember(1, IsRequired = false, Name=@"money_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint money_type
  {
    get { return _money_type; }
    set { _money_type = value; }
  }
  /// <summary>
  /// money_num is unsigned, so the message cannot express a negative amount. An amount of 0 is left
  /// off the wire, and 20000, for example, takes three varint bytes.
  /// </summary>
  private uint _money_num;
  [ProtoMember(2, IsRequired = false, Name=@"money_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint money_num
  {
    get { return _money_num; }
    set { _money_num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
