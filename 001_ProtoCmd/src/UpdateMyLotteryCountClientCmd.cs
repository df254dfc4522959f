/*
 * Protobuf-net message with an unsigned count, an is_add flag and an unsigned add_num, as fields 1
 * to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateMyLotteryCountClientCmd")]
public class UpdateMyLotteryCountClientCmd : IExtensible
{
  private uint _count;
  [ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count
  {
    get { return _count; }
    set { _count = value; }
  }
  private bool _is_add;
  /// <summary>
  /// A false is_add is the default and is not written, so absence reads as false.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"is_add", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_add
  {
    get { return _is_add; }
    set { _is_add = value; }
  }
  private uint _add_num;
  /// <summary>
  /// add_num at 0 is likewise omitted; the three fields are read independently, with no check tying
  /// add_num to is_add.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"add_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint add_num
  {
    get { return _add_num; }
    set { _add_num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
