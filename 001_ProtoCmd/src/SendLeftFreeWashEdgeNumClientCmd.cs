/*
 * Sends two unsigned values, num under tag 1 and cost under tag 2, as varints left out when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendLeftFreeWashEdgeNumClientCmd")]
public class SendLeftFreeWashEdgeNumClientCmd : IExtensible
{
  private uint _num;
  [ProtoMember(1, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  /// <summary>
  /// Both are uint, so neither can be negative; a message with num and cost both 0 serializes to no
  /// bytes at all.
  /// </summary>
  private uint _cost;
  [ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cost
  {
    get { return _cost; }
    set { _cost = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
