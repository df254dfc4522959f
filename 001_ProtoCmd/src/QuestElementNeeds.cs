/*
 * Holds four unsigned counters for one need of a quest element. Each is a varint with a default of
 * zero, so only non-zero values reach the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"QuestElementNeeds")]
public class QuestElementNeeds : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _num;
  [ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private uint _add1;
  [ProtoMember(3, IsRequired = false, Name=@"add1", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint add1
  {
    get { return _add1; }
    set { _add1 = value; }
  }
  /// <summary>
  /// cur_num is sent separately from num. For example, num 10 and cur_num 3 are written as two
  /// varints under tags 2 and 4, and nothing here compares or clamps them.
  /// </summary>
  private uint _cur_num;
  [ProtoMember(4, IsRequired = false, Name=@"cur_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cur_num
  {
    get { return _cur_num; }
    set { _cur_num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
