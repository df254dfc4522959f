/*
 * Pairs a data id with a count, both uint varints that default to zero. For example, data_id 5 and
 * num 3 encode as four bytes, a tag byte and a value byte for each, while num 0 drops tag 2
 * entirely.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RedPacketData")]
public class RedPacketData : IExtensible
{
  private uint _data_id;
  [ProtoMember(1, IsRequired = false, Name=@"data_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint data_id
  {
    get { return _data_id; }
    set { _data_id = value; }
  }
  private uint _num;
  [ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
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
