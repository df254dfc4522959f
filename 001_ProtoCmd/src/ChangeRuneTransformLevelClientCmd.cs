/*
 * Protobuf-net message carrying one optional TransformLevel at tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ChangeRuneTransformLevelClientCmd")]
public class ChangeRuneTransformLevelClientCmd : IExtensible
{
  /// <summary>
  /// Green is both the initializer and the DefaultValue. A Green level is therefore never written
  /// and comes back from the initializer, while any other member is sent as its numeric enum value
  /// in a varint.
  /// </summary>
  private TransformLevel _trans_level = TransformLevel.TransformLevel_Green;
  [ProtoMember(1, IsRequired = false, Name=@"trans_level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(TransformLevel.TransformLevel_Green)]
  public TransformLevel trans_level
  {
    get { return _trans_level; }
    set { _trans_level = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
