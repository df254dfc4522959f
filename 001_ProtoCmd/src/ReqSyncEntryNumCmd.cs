/*
 * Defines a protobuf-net message carrying three unsigned varints, data1 to data3, in fields 1, 2
 * and 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqSyncEntryNumCmd")]
public class ReqSyncEntryNumCmd : IExtensible
{
  private uint _data1;
  /// <summary>
  /// The tags are 0x08, 0x10 and 0x18, and each field is skipped when 0, so data1 0, data2 4 and
  /// data3 0 encode as 10 04.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"data1", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint data1
  {
    get { return _data1; }
    set { _data1 = value; }
  }
  private uint _data2;
  [ProtoMember(2, IsRequired = false, Name=@"data2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint data2
  {
    get { return _data2; }
    set { _data2 = value; }
  }
  private uint _data3;
  /// <summary>
  /// The field numbers, not the order of the members, set the wire layout, so changing a number
  /// changes the encoded bytes.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"data3", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint data3
  {
    get { return _data3; }
    set { _data3 = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
