/*
 * Wraps one nested FinishAchievementData message in field 1, encoded length-prefixed. A null value
 * is the default: it is skipped when writing and is what readers see when the field is absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddFinishAchievementClientCmd")]
public class AddFinishAchievementClientCmd : IExtensible
{
  private FinishAchievementData _data;
  [ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public FinishAchievementData data
  {
    get { return _data; }
    set { _data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
