/*
 * Pairs a name held as raw bytes (field 1) with an unsigned num (field 2).
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ArenaGiveData")]
public class ArenaGiveData : IExtensible
{
  /// <summary>
  /// name is a byte array, so the serializer applies no text encoding to it. A null array is the
  /// default and is left out of the message.
  /// </summary>
  private byte[] _name;
  [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _num;
  [ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
