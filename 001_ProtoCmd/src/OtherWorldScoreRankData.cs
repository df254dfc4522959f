/*
 * Protobuf row for a score ranking: ids and numbers as unsigned varints, plus two byte-array
 * names. All six fields are optional, and each is written only when it differs from its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"OtherWorldScoreRankData")]
public class OtherWorldScoreRankData : IExtensible
{
  /// <summary>
  /// Unsigned varints are short on the wire for small values: 100 fits in one byte and 300 needs
  /// two, while values of 2^28 and above need five.
  /// </summary>
  private uint _pid;
  [ProtoMember(1, IsRequired = false, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pid
  {
    get { return _pid; }
    set { _pid = value; }
  }
  private uint _level;
  [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _score;
  [ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint score
  {
    get { return _score; }
    set { _score = value; }
  }
  /// <summary>
  /// Fields 4 and 6 are both byte arrays, so data put under the wrong one still decodes without
  /// error; only the tag number tells leader_name and name apart.
  /// </summary>
  private byte[] _leader_name;
  [ProtoMember(4, IsRequired = false, Name=@"leader_name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] leader_name
  {
    get { return _leader_name; }
    set { _leader_name = value; }
  }
  private uint _pos;
  [ProtoMember(5, IsRequired = false, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pos
  {
    get { return _pos; }
    set { _pos = value; }
  }
  private byte[] _name;
  [ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
