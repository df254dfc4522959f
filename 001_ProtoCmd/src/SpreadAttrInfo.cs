/*
 * Defines a key/value message with a uint key at field 1 and an int value at field 2. It is the
 * element type of the attr lists in SpreadInfo and SpreadDetailInfo.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SpreadAttrInfo")]
public class SpreadAttrInfo : IExtensible
{
  private uint _key;
  [ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint key
  {
    get { return _key; }
    set { _key = value; }
  }
  /// <summary>
  /// A negative value is not ZigZag-encoded, so it takes ten bytes on the wire.
  /// </summary>
  private int _value;
  [ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int value
  {
    get { return _value; }
    set { _value = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
