/*
 * Protobuf-net message pairing an unsigned type number in field 1 with a nested MallItemBaseData
 * in field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateMallItemClientCmd")]
public class UpdateMallItemClientCmd : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private MallItemBaseData _data;
  /// <summary>
  /// The two fields are independent on the wire: type can arrive while data is null, so readers
  /// should not assume both are set.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public MallItemBaseData data
  {
    get { return _data; }
    set { _data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
