/*
 * Carries a byte-array name, two uint values begtime and endtime, and a type as one protobuf-net
 * message. Nothing here checks that begtime comes before endtime. Both default to 0 and are then
 * left out when serialized.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmLogCondition")]
public class GmLogCondition : IExtensible
{
  /// <summary>
  /// A null array is the default and is not written. Any non-null array, even an empty one, is sent
  /// with its bytes unchanged as a length-delimited field under tag 1.
  /// </summary>
  private byte[] _name;
  [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _begtime;
  [ProtoMember(2, IsRequired = false, Name=@"begtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint begtime
  {
    get { return _begtime; }
    set { _begtime = value; }
  }
  private uint _endtime;
  [ProtoMember(3, IsRequired = false, Name=@"endtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint endtime
  {
    get { return _endtime; }
    set { _endtime = value; }
  }
  private uint _type;
  [ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
