using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RelationClientCmd")]
public class RelationClientCmd : IExtensible
{
  private uint _re_type;
  /// <summary>
  /// Because 0 is never written, a receiver reads an unset re_type and a 0 as the same value.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"re_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint re_type
  {
    get { return _re_type; }
    set { _re_type = value; }
  }
  private uint _re_id;
  [ProtoMember(2, IsRequired = false, Name=@"re_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint re_id
  {
    get { return _re_id; }
    set { _re_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
