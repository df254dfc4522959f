using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqBattleScoreRankClientCmd")]
public class ReqBattleScoreRankClientCmd : IExtensible
{
  private uint _rank;
  /// <summary>
  /// With both fields at 0 the encoded body is empty, yet it still decodes to an instance with rank
  /// and week set to 0.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private uint _week;
  [ProtoMember(2, IsRequired = false, Name=@"week", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint week
  {
    get { return _week; }
    set { _week = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
