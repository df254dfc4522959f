/*
 * Pairs a reward type with an unsigned value and a signed value type. Every field is optional with
 * a zero-like default, so a pair left at its defaults serializes to nothing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"QuestRewardPair")]
public class QuestRewardPair : IExtensible
{
  private QuestRewardType _type = QuestRewardType.QuestRewardType_None;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(QuestRewardType.QuestRewardType_None)]
  public QuestRewardType type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _val;
  [ProtoMember(2, IsRequired = false, Name=@"val", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint val
  {
    get { return _val; }
    set { _val = value; }
  }
  /// <summary>
  /// val is unsigned but val_type is a signed int, so a negative val_type costs ten bytes on the
  /// wire, while val can never go negative.
  /// </summary>
  private int _val_type;
  [ProtoMember(3, IsRequired = false, Name=@"val_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int val_type
  {
    get { return _val_type; }
    set { _val_type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
