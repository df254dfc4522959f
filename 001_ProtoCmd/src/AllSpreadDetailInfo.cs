/*
 * Holds two repeated fields and no scalars: SpreadDetailInfo messages in field 1 and unsigned ids
 * in field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AllSpreadDetailInfo")]
public class AllSpreadDetailInfo : IExtensible
{
  private readonly List<SpreadDetailInfo> _spread = new List<SpreadDetailInfo>();
  [ProtoMember(1, Name=@"spread", DataFormat = DataFormat.Default)]
  public List<SpreadDetailInfo> spread
  {
    get { return _spread; }
  }
  /// <summary>
  /// The uint list is not marked packed, so each id is written with its own field tag. The list is
  /// getter-only, so decoding appends to it.
  /// </summary>
  private readonly List<uint> _skill_id = new List<uint>();
  [ProtoMember(2, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
  public List<uint> skill_id
  {
    get { return _skill_id; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
