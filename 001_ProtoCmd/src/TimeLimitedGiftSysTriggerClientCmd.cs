/*
 * Defines a client command holding two enums, trigger_type at field 1 and sys_type at field 2.
 * Each is sent as its numeric value in a varint.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"TimeLimitedGiftSysTriggerClientCmd")]
public class TimeLimitedGiftSysTriggerClientCmd : IExtensible
{
  /// <summary>
  /// trigger_type starts at TriggerType_Sys and is not written while it holds that value. A
  /// receiver whose buffer lacks field 1 gets TriggerType_Sys from this initializer.
  /// </summary>
  private TriggerType _trigger_type = TriggerType.TriggerType_Sys;
  [ProtoMember(1, IsRequired = false, Name=@"trigger_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(TriggerType.TriggerType_Sys)]
  public TriggerType trigger_type
  {
    get { return _trigger_type; }
    set { _trigger_type = value; }
  }
  /// <summary>
  /// sys_type works the same way with SysTriggerType_None: it is omitted while equal to that value
  /// and restored from the initializer when absent.
  /// </summary>
  private SysTriggerType _sys_type = SysTriggerType.SysTriggerType_None;
  [ProtoMember(2, IsRequired = false, Name=@"sys_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(SysTriggerType.SysTriggerType_None)]
  public SysTriggerType sys_type
  {
    get { return _sys_type; }
    set { _sys_type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
