/*
 * Holds a ranking of one type: a uint type tag and the RankData rows, which are written as
 * repeated nested messages under tag 2 in list order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RankList")]
public class RankList : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// Never null: an empty ranking writes no tag 2 and reads back as an empty list.
  /// </summary>
  private readonly List<RankData> _data = new List<RankData>();
  [ProtoMember(2, Name=@"data", DataFormat = DataFormat.Default)]
  public List<RankData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
