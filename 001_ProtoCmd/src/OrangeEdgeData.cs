/*
 * Protobuf record of four optional fields: an id, a name kept as raw bytes, a count and a rank;
 * protobuf-net fills each one when it is present on the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"OrangeEdgeData")]
public class OrangeEdgeData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// Raw bytes rather than a string, so the text encoding is up to whoever fills it and reads it. A
  /// null name is not written.
  /// </summary>
  private byte[] _name;
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _num;
  [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  /// <summary>
  /// Varint field 4. A rank of 0 matches the default and is skipped, so it reads back the same as
  /// an unset rank.
  /// </summary>
  private uint _rank;
  [ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
