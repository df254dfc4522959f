/*
 * Defines a protobuf-net message that names an item by thisid and carries a count num and a signed
 * dest_x, at tags 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SplitItemClientCmd")]
public class SplitItemClientCmd : IExtensible
{
  private uint _thisid;
  [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  private uint _num;
  [ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  /// <summary>
  /// dest_x is an int in TwosComplement format, so a negative value is sent as a ten-byte varint:
  /// -1 costs ten bytes where ZigZag would need one. A value of 0 is omitted and reads back as 0.
  /// </summary>
  private int _dest_x;
  [ProtoMember(3, IsRequired = false, Name=@"dest_x", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int dest_x
  {
    get { return _dest_x; }
    set { _dest_x = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
