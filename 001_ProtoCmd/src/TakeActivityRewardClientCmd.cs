/*
 * Defines a client command carrying one uint element_id at field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"TakeActivityRewardClientCmd")]
public class TakeActivityRewardClientCmd : IExtensible
{
  /// <summary>
  /// element_id 0 is the default and is left out, so a zero id and a missing id arrive the same
  /// way.
  /// </summary>
  private uint _element_id;
  [ProtoMember(1, IsRequired = false, Name=@"element_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint element_id
  {
    get { return _element_id; }
    set { _element_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
