/*
 * Carries seven signed integer fields under protobuf tags 1 to 7 for protobuf-net to read and
 * write. Fields with tags this class does not declare are kept in the extension object, so they
 * survive a decode followed by a re-encode.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DailyState")]
public class DailyState : IExtensible
{
  private int _id;
  /// <summary>
  /// TwosComplement writes an int as a plain varint, so a negative value such as -1 takes ten bytes
  /// on the wire. Zero equals the declared default and is not written at all.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _count;
  [ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int count
  {
    get { return _count; }
    set { _count = value; }
  }
  private int _state;
  [ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int state
  {
    get { return _state; }
    set { _state = value; }
  }
  private int _type1;
  [ProtoMember(4, IsRequired = false, Name=@"type1", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int type1
  {
    get { return _type1; }
    set { _type1 = value; }
  }
  private int _num1;
  [ProtoMember(5, IsRequired = false, Name=@"num1", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int num1
  {
    get { return _num1; }
    set { _num1 = value; }
  }
  private int _type2;
  [ProtoMember(6, IsRequired = false, Name=@"type2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int type2
  {
    get { return _type2; }
    set { _type2 = value; }
  }
  private int _num2;
  [ProtoMember(7, IsRequired = false, Name=@"num2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int num2
  {
    get { return _num2; }
    set { _num2 = value; }
  }
  /// <summary>
  /// Extensible.GetExtensionObject creates this holder only when createIfMissing is true. It holds
  /// fields this class has no member for.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
