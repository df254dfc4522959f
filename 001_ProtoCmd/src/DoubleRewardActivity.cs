/*
 * Combines two unsigned values, pos_id and bei_shu under tags 1 and 2, with a desc string under
 * tag 3 as a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DoubleRewardActivity")]
public class DoubleRewardActivity : IExtensible
{
  private uint _pos_id;
  [ProtoMember(1, IsRequired = false, Name=@"pos_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pos_id
  {
    get { return _pos_id; }
    set { _pos_id = value; }
  }
  private uint _bei_shu;
  [ProtoMember(2, IsRequired = false, Name=@"bei_shu", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint bei_shu
  {
    get { return _bei_shu; }
    set { _bei_shu = value; }
  }
  /// <summary>
  /// The string is written as length-prefixed UTF-8. It starts empty to match the default, so a
  /// blank desc is not sent and decodes back to empty.
  /// </summary>
  private string _desc = "";
  [ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
