/*
 * Carries one TimeLimitedGiftData as optional field 1 of a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateTimeLimitedGiftDataClientCmd")]
public class UpdateTimeLimitedGiftDataClientCmd : IExtensible
{
  /// <summary>
  /// Left null when field 1 is absent, and a null gift writes nothing, so receivers must check for
  /// null before use.
  /// </summary>
  private TimeLimitedGiftData _gift;
  [ProtoMember(1, IsRequired = false, Name=@"gift", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public TimeLimitedGiftData gift
  {
    get { return _gift; }
    set { _gift = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
