/*
 * Groups a quest header with its element list and reward list, which are written one nested
 * message per item under tags 2 and 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"QuestData")]
public class QuestData : IExtensible
{
  private QuestBase _base;
  [ProtoMember(1, IsRequired = false, Name=@"base", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public QuestBase @base
  {
    get { return _base; }
    set { _base = value; }
  }
  /// <summary>
  /// The lists are getter-only and deserialization appends to them, so merging into a reused
  /// instance adds entries instead of replacing them.
  /// </summary>
  private readonly List<QuestElementBase> _elem = new List<QuestElementBase>();
  [ProtoMember(2, Name=@"elem", DataFormat = DataFormat.Default)]
  public List<QuestElementBase> elem
  {
    get { return _elem; }
  }
  private readonly List<QuestRewardPair> _rewards = new List<QuestRewardPair>();
  [ProtoMember(3, Name=@"rewards", DataFormat = DataFormat.Default)]
  public List<QuestRewardPair> rewards
  {
    get { return _rewards; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
