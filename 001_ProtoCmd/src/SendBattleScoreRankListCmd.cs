/*
 * Sends a list of BattleScoreRankData messages under tag 1; the list keeps the order in which
 * items were added, and the reader rebuilds them in that same order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendBattleScoreRankListCmd")]
public class SendBattleScoreRankListCmd : IExtensible
{
  private readonly List<BattleScoreRankData> _data = new List<BattleScoreRankData>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<BattleScoreRankData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
