/*
 * Pairs a cur_value with a max_value, each a uint under tags 1 and 2 of a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"BlessData")]
public class BlessData : IExtensible
{
  private uint _cur_value;
  [ProtoMember(1, IsRequired = false, Name=@"cur_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cur_value
  {
    get { return _cur_value; }
    set { _cur_value = value; }
  }
  /// <summary>
  /// Each value is omitted when it is 0, so a message with cur_value 0 and max_value 100 carries
  /// only tag 2.
  /// </summary>
  private uint _max_value;
  [ProtoMember(2, IsRequired = false, Name=@"max_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint max_value
  {
    get { return _max_value; }
    set { _max_value = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
