/*
 * Defines a protobuf-net message whose one field, index, is an unsigned varint at field number 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqPsychicTurnCardClientCmd")]
public class ReqPsychicTurnCardClientCmd : IExtensible
{
  private uint _index;
  /// <summary>
  /// Values up to 127 take one byte after the 0x08 tag; 128 needs two bytes and is encoded as 80
  /// 01.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint index
  {
    get { return _index; }
    set { _index = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
