/*
 * Protobuf-net message carrying a player name, an optional nested ChatDestPlayerInfo and an error
 * code at tags 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ChatOpenPrivateWndClientCmd")]
public class ChatOpenPrivateWndClientCmd : IExtensible
{
  private string _playerName = "";
  [ProtoMember(1, IsRequired = false, Name=@"playerName", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string playerName
  {
    get { return _playerName; }
    set { _playerName = value; }
  }
  /// <summary>
  /// The nested message is written length-prefixed at tag 2. Null is the default and nothing is
  /// written for it, so a receiver must handle playerinfo being null.
  /// </summary>
  private ChatDestPlayerInfo _playerinfo;
  [ProtoMember(2, IsRequired = false, Name=@"playerinfo", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ChatDestPlayerInfo playerinfo
  {
    get { return _playerinfo; }
    set { _playerinfo = value; }
  }
  /// <summary>
  /// The initializer and DefaultValue are both ERR_SUCCESS. A success result is not written, and a
  /// reader that sees no tag 3 keeps ERR_SUCCESS.
  /// </summary>
  private ErrorCode _errCode = ErrorCode.ERR_SUCCESS;
  [ProtoMember(3, IsRequired = false, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(ErrorCode.ERR_SUCCESS)]
  public ErrorCode errCode
  {
    get { return _errCode; }
    set { _errCode = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
