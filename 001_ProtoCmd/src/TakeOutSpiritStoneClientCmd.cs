/*
 * Defines a client command naming one weapon_thisid as a uint at field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"TakeOutSpiritStoneClientCmd")]
public class TakeOutSpiritStoneClientCmd : IExtensible
{
  /// <summary>
  /// The id is sent as a varint. An id of 0 is dropped from the encoding and reads back as 0.
  /// </summary>
  private uint _weapon_thisid;
  [ProtoMember(1, IsRequired = false, Name=@"weapon_thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint weapon_thisid
  {
    get { return _weapon_thisid; }
    set { _weapon_thisid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
