/*
 * Protobuf message with an unsigned news_id and a bool is_auto flag.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PraiseClientCmd")]
public class PraiseClientCmd : IExtensible
{
  private uint _news_id;
  [ProtoMember(1, IsRequired = false, Name=@"news_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint news_id
  {
    get { return _news_id; }
    set { _news_id = value; }
  }
  /// <summary>
  /// Only true is written for is_auto. False is the default and leaves field 2 out, just as a
  /// news_id of 0 leaves field 1 out.
  /// </summary>
  private bool _is_auto;
  [ProtoMember(2, IsRequired = false, Name=@"is_auto", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_auto
  {
    get { return _is_auto; }
    set { _is_auto = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
