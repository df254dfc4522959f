/*
 * Defines a client command carrying src_thisid at field 1, dst_thisid at field 2 and a count num
 * at field 3, all as uint varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UnionItemClientCmd")]
public class UnionItemClientCmd : IExtensible
{
  private uint _src_thisid;
  [ProtoMember(1, IsRequired = false, Name=@"src_thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint src_thisid
  {
    get { return _src_thisid; }
    set { _src_thisid = value; }
  }
  private uint _dst_thisid;
  [ProtoMember(2, IsRequired = false, Name=@"dst_thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint dst_thisid
  {
    get { return _dst_thisid; }
    set { _dst_thisid = value; }
  }
  /// <summary>
  /// num is optional with a default of 0 and is not written when 0, so the receiver cannot tell a
  /// zero count from an omitted one. The class does not check that src_thisid and dst_thisid
  /// differ.
  /// </summary>
  private uint _num;
  [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
