/*
 * Wraps one nested TreasureData message in field 1. A null treasure is the default: it is not
 * serialized and is what the property returns after decoding a message without that field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddTreasureClientCmd")]
public class AddTreasureClientCmd : IExtensible
{
  private TreasureData _treasure;
  [ProtoMember(1, IsRequired = false, Name=@"treasure", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public TreasureData treasure
  {
    get { return _treasure; }
    set { _treasure = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
