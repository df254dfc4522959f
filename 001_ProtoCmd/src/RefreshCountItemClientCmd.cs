/*
 * Carries six optional scalar fields under tags 1 to 6 for protobuf-net: one flag, four unsigned
 * integers and one signed integer. Each one is left out of the output when it equals its false or
 * zero default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshCountItemClientCmd")]
public class RefreshCountItemClientCmd : IExtensible
{
  private bool _is_add;
  [ProtoMember(1, IsRequired = false, Name=@"is_add", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_add
  {
    get { return _is_add; }
    set { _is_add = value; }
  }
  private uint _action;
  /// <summary>
  /// TwosComplement is the plain varint encoding, so 0 is left out and larger values take more
  /// bytes; for example, 300 takes two.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"action", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint action
  {
    get { return _action; }
    set { _action = value; }
  }
  private uint _thisid;
  [ProtoMember(3, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  private uint _num;
  [ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  /// <summary>
  /// This is a signed int in plain varint form, so a negative value is written as ten bytes and 0
  /// is not written at all.
  /// </summary>
  private int _pack;
  [ProtoMember(5, IsRequired = false, Name=@"pack", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int pack
  {
    get { return _pack; }
    set { _pack = value; }
  }
  private uint _use_time;
  [ProtoMember(6, IsRequired = false, Name=@"use_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint use_time
  {
    get { return _use_time; }
    set { _use_time = value; }
  }
  /// <summary>
  /// Holds any fields read with tags other than 1 to 6; GetExtensionObject creates it on demand.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
