/*
 * Protobuf-net message with seven optional fields: a type, a sender id, text, a recruit flag,
 * nested ChatParams, an is_free flag and a MoneyType. Two fields have non-zero defaults (is_free
 * true, money_type MoneyType_Money). For those two, the omitted value is the non-zero one, so the
 * initializers and DefaultValue attributes must stay equal.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ChatTextClientCmd")]
public class ChatTextClientCmd : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _sendPlayerid;
  [ProtoMember(2, IsRequired = false, Name=@"sendPlayerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sendPlayerid
  {
    get { return _sendPlayerid; }
    set { _sendPlayerid = value; }
  }
  private string _data = "";
  [ProtoMember(3, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string data
  {
    get { return _data; }
    set { _data = value; }
  }
  /// <summary>
  /// is_recruit defaults to false. Only true is written, at tag 4 with key byte 0x20.
  /// </summary>
  private bool _is_recruit;
  [ProtoMember(4, IsRequired = false, Name=@"is_recruit", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_recruit
  {
    get { return _is_recruit; }
    set { _is_recruit = value; }
  }
  /// <summary>
  /// Null by default and then not written, so chat_params can be null after a read.
  /// </summary>
  private ChatParams _chat_params;
  [ProtoMember(5, IsRequired = false, Name=@"chat_params", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ChatParams chat_params
  {
    get { return _chat_params; }
    set { _chat_params = value; }
  }
  /// <summary>
  /// True is the default and is never sent. A reader that sees no tag 6 gets true from the
  /// initializer, so removing the initializer would turn every omitted flag into false.
  /// </summary>
  private bool _is_free = true;
  [ProtoMember(6, IsRequired = false, Name=@"is_free", DataFormat = DataFormat.Default)]
  [DefaultValue(true)]
  public bool is_free
  {
    get { return _is_free; }
    set { _is_free = value; }
  }
  /// <summary>
  /// MoneyType_Money is omitted when written and restored by the initializer. Other members are
  /// sent as their numeric value.
  /// </summary>
  private MoneyType _money_type = MoneyType.MoneyType_Money;
  [ProtoMember(7, IsRequired = false, Name=@"money_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(MoneyType.MoneyType_Money)]
  public MoneyType money_type
  {
    get { return _money_type; }
    set { _money_type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
