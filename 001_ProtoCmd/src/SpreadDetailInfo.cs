/*
 * Defines a message that pairs an id and a score with two repeated sub-message lists: card of
 * CardInfoSlot at field 3 and attr of SpreadAttrInfo at field 4. Each element travels as its own
 * length-prefixed entry. When a message is read, the lists are appended to rather than replaced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SpreadDetailInfo")]
public class SpreadDetailInfo : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _score;
  [ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint score
  {
    get { return _score; }
    set { _score = value; }
  }
  /// <summary>
  /// The list is read-only, so fill it with Add. An empty list writes nothing, so the receiver
  /// cannot tell an empty list from an absent one.
  /// </summary>
  private readonly List<CardInfoSlot> _card = new List<CardInfoSlot>();
  [ProtoMember(3, Name=@"card", DataFormat = DataFormat.Default)]
  public List<CardInfoSlot> card
  {
    get { return _card; }
  }
  private readonly List<SpreadAttrInfo> _attr = new List<SpreadAttrInfo>();
  [ProtoMember(4, Name=@"attr", DataFormat = DataFormat.Default)]
  public List<SpreadAttrInfo> attr
  {
    get { return _attr; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
