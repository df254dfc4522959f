/*
 * Declares protobuf-net message contracts, most named for login, account, reconnect, ping,
 * server-list and device traffic. Each class only holds data: protobuf-net reads the ProtoContract
 * and ProtoMember attributes to encode and decode instances, so the tag numbers, not the property
 * names, fix the wire format. Optional members carry a DefaultValue that the writer compares
 * against so it can skip them. Every class also keeps an extension object, so fields it does not
 * declare survive a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
  /// <summary>
  /// All three members are required, so each is written even at its default. game and zone use
  /// plain varint encoding: 5 takes one byte, but -1 takes ten bytes, because TwosComplement does
  /// not zigzag-encode negatives.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PlayerVerifyVerLoginClientCmd")]
  public class PlayerVerifyVerLoginClientCmd : IExtensible
  {
    private int _game;
    /// <summary>
    /// Tag 1 is this member's identity on the wire. Renumbering it breaks decoding by any peer
    /// built with the old number, while renaming the property has no wire effect.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"game", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int game
    {
      get { return _game; }
      set { _game = value; }
    }
    private int _zone;
    [ProtoMember(2, IsRequired = true, Name=@"zone", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int zone
    {
      get { return _zone; }
      set { _zone = value; }
    }
    /// <summary>
    /// Kept as raw bytes rather than a string, so neither end applies a text encoding and the
    /// receiver sees exactly the bytes that were written.
    /// </summary>
    private byte[] _version;
    [ProtoMember(3, IsRequired = true, Name=@"version", DataFormat = ProtoBuf.DataFormat.Default)]
    public byte[] version
    {
      get { return _version; }
      set { _version = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare.
    /// Extensible.GetExtensionObject creates it lazily, only when createIfMissing is true, and
    /// protobuf-net writes its contents back on serialization so those unknown fields are not
    /// dropped. Every class below carries the same pair.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// All nine members are optional, and a member equal to its DefaultValue is left out of the
  /// output. For example, a request with only account set to "bob" encodes just tag 2.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PlayerRequestLoginClientCmd")]
  public class PlayerRequestLoginClientCmd : IExtensible
  {
    private uint _net_type;
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"net_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public uint net_type
    {
      get { return _net_type; }
      set { _net_type = value; }
    }
    /// <summary>
    /// The initializer must match the DefaultValue below. An account of "" is not written, so the
    /// reader keeps whatever its constructor set; if the two differed, the value would change
    /// silently after a round trip.
    /// </summary>
    private string _account = string.Empty;
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"account", DataFormat = ProtoBuf.DataFormat.Default)]
    public string account
    {
      get { return _account; }
      set { _account = value; }
    }
    private string _password = string.Empty;
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"password", DataFormat = ProtoBuf.DataFormat.Default)]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    private uint _platform_id;
    [DefaultValue(default(uint))]
    [ProtoMember(4, IsRequired = false, Name=@"platform_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public uint platform_id
    {
      get { return _platform_id; }
      set { _platform_id = value; }
    }
    /// <summary>
    /// Starts as the string "0", not as empty. Setting app_uid to "0" omits tag 5 and the reader
    /// restores "0" from this initializer, whereas "" differs from the default and is written as a
    /// zero-length string.
    /// </summary>
    private string _app_uid = "0";
    [DefaultValue("0")]
    [ProtoMember(5, IsRequired = false, Name=@"app_uid", DataFormat = ProtoBuf.DataFormat.Default)]
    public string app_uid
    {
      get { return _app_uid; }
      set { _app_uid = value; }
    }
    private string _app_loginkey = "0";
    [DefaultValue("0")]
    [ProtoMember(6, IsRequired = false, Name=@"app_loginkey", DataFormat = ProtoBuf.DataFormat.Default)]
    public string app_loginkey
    {
      get { return _app_loginkey; }
      set { _app_loginkey = value; }
    }
    /// <summary>
    /// An int with default 0, so 0 costs no bytes and 1 costs two bytes (key plus value).
    /// </summary>
    private int _internal_test;
    [DefaultValue(default(int))]
    [ProtoMember(7, IsRequired = false, Name=@"internal_test", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int internal_test
    {
      get { return _internal_test; }
      set { _internal_test = value; }
    }
    /// <summary>
    /// Null is both the starting value and the DefaultValue, so an unset session contributes
    /// nothing. A non-null array is written as a length-prefixed field, however short it is.
    /// </summary>
    private byte[] _session = null;
    [DefaultValue(null)]
    [ProtoMember(8, IsRequired = false, Name=@"session", DataFormat = ProtoBuf.DataFormat.Default)]
    public byte[] session
    {
      get { return _session; }
      set { _session = value; }
    }
    /// <summary>
    /// Same null-default handling as session. The bytes are opaque to this contract, and their
    /// layout is decided elsewhere.
    /// </summary>
    private byte[] _data = null;
    [DefaultValue(null)]
    [ProtoMember(9, IsRequired = false, Name=@"data", DataFormat = ProtoBuf.DataFormat.Default)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only a result code, sent as the enum's underlying integer in varint form. Because the
  /// member is required, it is written even when it equals the enum's zero value.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ServerReturnLoginClientCmd")]
  public class ServerReturnLoginClientCmd : IExtensible
  {
    private LoginReturn _ret_code;
    [ProtoMember(1, IsRequired = true, Name=@"ret_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public LoginReturn ret_code
    {
      get { return _ret_code; }
      set { _ret_code = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The first six members are required and always written; plat_userid alone is optional and is
  /// omitted when 0. ip travels as text and port as a separate varint, so port 7000 takes two
  /// bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ServerReturnLoginSuccessLoginClientCmd")]
  public class ServerReturnLoginSuccessLoginClientCmd : IExtensible
  {
    private int _account_id;
    [ProtoMember(1, IsRequired = true, Name=@"account_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int account_id
    {
      get { return _account_id; }
      set { _account_id = value; }
    }
    private int _login_id;
    [ProtoMember(2, IsRequired = true, Name=@"login_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int login_id
    {
      get { return _login_id; }
      set { _login_id = value; }
    }
    private string _ip;
    [ProtoMember(3, IsRequired = true, Name=@"ip", DataFormat = ProtoBuf.DataFormat.Default)]
    public string ip
    {
      get { return _ip; }
      set { _ip = value; }
    }
    private int _port;
    [ProtoMember(4, IsRequired = true, Name=@"port", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int port
    {
      get { return _port; }
      set { _port = value; }
    }
    private int _state;
    [ProtoMember(5, IsRequired = true, Name=@"state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private string _account;
    [ProtoMember(6, IsRequired = true, Name=@"account", DataFormat = ProtoBuf.DataFormat.Default)]
    public string account
    {
      get { return _account; }
      set { _account = value; }
    }
    private uint _plat_userid;
    [DefaultValue(default(uint))]
    [ProtoMember(7, IsRequired = false, Name=@"plat_userid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public uint plat_userid
    {
      get { return _plat_userid; }
      set { _plat_userid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Here login_id is tag 1 and account_id is tag 2, the reverse of
  /// ServerReturnLoginSuccessLoginClientCmd. Copying values between the two must go by property,
  /// not by tag position.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LoginAccessLoginClientCmd")]
  public class LoginAccessLoginClientCmd : IExtensible
  {
    private int _login_id;
    [ProtoMember(1, IsRequired = true, Name=@"login_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int login_id
    {
      get { return _login_id; }
      set { _login_id = value; }
    }
    private int _account_id;
    [ProtoMember(2, IsRequired = true, Name=@"account_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int account_id
    {
      get { return _account_id; }
      set { _account_id = value; }
    }
    private byte[] _version;
    [ProtoMember(3, IsRequired = true, Name=@"version", DataFormat = ProtoBuf.DataFormat.Default)]
    public byte[] version
    {
      get { return _version; }
      set { _version = value; }
    }
    private string _account;
    [ProtoMember(4, IsRequired = true, Name=@"account", DataFormat = ProtoBuf.DataFormat.Default)]
    public string account
    {
      get { return _account; }
      set { _account = value; }
    }
    private string _password;
    [ProtoMember(5, IsRequired = true, Name=@"password", DataFormat = ProtoBuf.DataFormat.Default)]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// ret_code starts at LOGON_RETURN_ACCOUNTSUCCESS, and that same value is its DefaultValue. A
  /// message carrying that code omits tag 3 and the reader recovers it from the initializer; any
  /// other code is written explicitly.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AccountRegisterClientCmd")]
  public class AccountRegisterClientCmd : IExtensible
  {
    private string _account;
    [ProtoMember(1, IsRequired = true, Name=@"account", DataFormat = ProtoBuf.DataFormat.Default)]
    public string account
    {
      get { return _account; }
      set { _account = value; }
    }
    private string _password;
    [ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = ProtoBuf.DataFormat.Default)]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue attribute must name the same member, or a
    /// LOGON_RETURN_ACCOUNTSUCCESS sent by the writer would read back as whatever this field
    /// started with.
    /// </summary>
    private LoginReturn _ret_code = LoginReturn.LOGON_RETURN_ACCOUNTSUCCESS;
    [DefaultValue(LoginReturn.LOGON_RETURN_ACCOUNTSUCCESS)]
    [ProtoMember(3, IsRequired = false, Name=@"ret_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public LoginReturn ret_code
    {
      get { return _ret_code; }
      set { _ret_code = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries the current and replacement strings side by side under tags 2 and 3. All three members
  /// are required and so always written.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PasswordLoginClientCmd")]
  public class PasswordLoginClientCmd : IExtensible
  {
    private string _account;
    [ProtoMember(1, IsRequired = true, Name=@"account", DataFormat = ProtoBuf.DataFormat.Default)]
    public string account
    {
      get { return _account; }
      set { _account = value; }
    }
    private string _password;
    [ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = ProtoBuf.DataFormat.Default)]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    private string _new_password;
    [ProtoMember(3, IsRequired = true, Name=@"new_password", DataFormat = ProtoBuf.DataFormat.Default)]
    public string new_password
    {
      get { return _new_password; }
      set { _new_password = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Declares no members, so an instance encodes to zero bytes unless extension fields were picked
  /// up by an earlier read. Its content is therefore which type is used, not a payload.
  /// </summary>
  [Serializable, ProtoContract(Name=@"RequestClientIPLoginClientCmd")]
  public class RequestClientIPLoginClientCmd : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The single required string is written even when empty.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ReturnClientIPLoginClientCmd")]
  public class ReturnClientIPLoginClientCmd : IExtensible
  {
    private string _ip;
    [ProtoMember(1, IsRequired = true, Name=@"ip", DataFormat = ProtoBuf.DataFormat.Default)]
    public string ip
    {
      get { return _ip; }
      set { _ip = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// check_key is a required int here, while SendReconnectKeyClientCmd.key is optional. A key of 0
  /// is omitted by that message but written by this one.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ReconnectLoginClientCmd")]
  public class ReconnectLoginClientCmd : IExtensible
  {
    private int _check_key;
    [ProtoMember(1, IsRequired = true, Name=@"check_key", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int check_key
    {
      get { return _check_key; }
      set { _check_key = value; }
    }
    private int _acc_id;
    [ProtoMember(2, IsRequired = true, Name=@"acc_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private int _map_id;
    [ProtoMember(3, IsRequired = true, Name=@"map_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int map_id
    {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// ret is a plain int rather than the LoginReturn enum, so no enum mapping is applied when it is
  /// read.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ReturnReconnectLoginClientCmd")]
  public class ReturnReconnectLoginClientCmd : IExtensible
  {
    private int _ret;
    [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Optional with default 0. A key of 0 produces an empty message, and the reader gets 0 back from
  /// the field's initial value.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SendReconnectKeyClientCmd")]
  public class SendReconnectKeyClientCmd : IExtensible
  {
    private int _key;
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Empty like RequestClientIPLoginClientCmd, so it serializes to no bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PlayerReLoginClientCmd")]
  public class PlayerReLoginClientCmd : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Also memberless, so a fresh instance and a decoded one are indistinguishable apart from
  /// extension data.
  /// </summary>
  [Serializable, ProtoContract(Name=@"RequestUnregLoginClientCmd")]
  public class RequestUnregLoginClientCmd : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// game is required, so it is sent even when 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"RequestServerListLoginClientCmd")]
  public class RequestServerListLoginClientCmd : IExtensible
  {
    private int _game;
    [ProtoMember(1, IsRequired = true, Name=@"game", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int game
    {
      get { return _game; }
      set { _game = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// data is a required opaque blob. The list layout inside it is not described by this contract,
  /// so the receiver must decode it separately.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ReturnServerListLoginClientCmd")]
  public class ReturnServerListLoginClientCmd : IExtensible
  {
    private byte[] _data;
    [ProtoMember(1, IsRequired = true, Name=@"data", DataFormat = ProtoBuf.DataFormat.Default)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// finish is optional with default false. false writes nothing, while true writes tag 1 as varint
  /// 1, which is two bytes in total: key 0x08 and value 0x01.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ReqFreshPlayerCmd")]
  public class ReqFreshPlayerCmd : IExtensible
  {
    private bool _finish;
    [DefaultValue(default(bool))]
    [ProtoMember(1, IsRequired = false, Name=@"finish", DataFormat = ProtoBuf.DataFormat.Default)]
    public bool finish
    {
      get { return _finish; }
      set { _finish = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// All three members are optional with null or 0 defaults, so an instance left untouched encodes
  /// to zero bytes. type and num are unsigned varints, and 300 takes two bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ReqTest")]
  public class ReqTest : IExtensible
  {
    private byte[] _names = null;
    [DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name=@"names", DataFormat = ProtoBuf.DataFormat.Default)]
    public byte[] names
    {
      get { return _names; }
      set { _names = value; }
    }
    private uint _type;
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _num;
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public uint num
    {
      get { return _num; }
      set { _num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The four ping types here are all memberless. They differ only by class, so swapping one for
  /// another changes meaning without changing the bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"RequestPingCClientCmd")]
  public class RequestPingCClientCmd : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Encodes to zero bytes, like the other ping messages.
  /// </summary>
  [Serializable, ProtoContract(Name=@"RespondPingCClientCmd")]
  public class RespondPingCClientCmd : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Identical in shape to RespondPingCClientCmd, so the empty body cannot tell the two apart on
  /// its own.
  /// </summary>
  [Serializable, ProtoContract(Name=@"RespondPingClientCmd")]
  public class RespondPingClientCmd : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Memberless again, and the request counterpart of RespondPingClientCmd.
  /// </summary>
  [Serializable, ProtoContract(Name=@"RequestPingClientCmd")]
  public class RequestPingClientCmd : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// msg_id is a required unsigned varint. 100 takes one byte, while 4000000000 takes five, because
  /// each byte carries seven bits.
  /// </summary>
  [Serializable, ProtoContract(Name=@"RespondMsgClientCmd")]
  public class RespondMsgClientCmd : IExtensible
  {
    private uint _msg_id;
    [ProtoMember(1, IsRequired = true, Name=@"msg_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public uint msg_id
    {
      get { return _msg_id; }
      set { _msg_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// No members, so only extension data can make its encoding non-empty.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LogoutClientCmd")]
  public class LogoutClientCmd : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The backing fields have no initializer, so a new instance holds each enum's zero value. The
  /// writer omits a member only when it equals the Unknow value named in its DefaultValue.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ReqInitDeviceCmd")]
  public class ReqInitDeviceCmd : IExtensible
  {
    private ClientMachineType _mtype;
    [DefaultValue(ClientMachineType.ClientMachineType_Unknow)]
    [ProtoMember(1, IsRequired = false, Name=@"mtype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public ClientMachineType mtype
    {
      get { return _mtype; }
      set { _mtype = value; }
    }
    private ClientPlatformType _ptype;
    [DefaultValue(ClientPlatformType.ClientPlatformType_Unknow)]
    [ProtoMember(2, IsRequired = false, Name=@"ptype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public ClientPlatformType ptype
    {
      get { return _ptype; }
      set { _ptype = value; }
    }
    /// <summary>
    /// token defaults to null and is then not written. Any byte array, even a short one, is sent
    /// length-prefixed.
    /// </summary>
    private byte[] _token = null;
    [DefaultValue(null)]
    [ProtoMember(3, IsRequired = false, Name=@"token", DataFormat = ProtoBuf.DataFormat.Default)]
    public byte[] token
    {
      get { return _token; }
      set { _token = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both strings are required and always written, account under tag 1 and cdkey under tag 2.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ReqActivateAccountClientCmd")]
  public class ReqActivateAccountClientCmd : IExtensible
  {
    private string _account;
    [ProtoMember(1, IsRequired = true, Name=@"account", DataFormat = ProtoBuf.DataFormat.Default)]
    public string account
    {
      get { return _account; }
      set { _account = value; }
    }
    private string _cdkey;
    [ProtoMember(2, IsRequired = true, Name=@"cdkey", DataFormat = ProtoBuf.DataFormat.Default)]
    public string cdkey
    {
      get { return _cdkey; }
      set { _cdkey = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// id, name and avatar are all optional byte arrays that default to null. Keeping name as bytes
  /// leaves any text decoding to the receiver.
  /// </summary>
  [Serializable, ProtoContract(Name=@"RspPlatLoginCmd")]
  public class RspPlatLoginCmd : IExtensible
  {
    private byte[] _id = null;
    [DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
    public byte[] id
    {
      get { return _id; }
      set { _id = value; }
    }
    private byte[] _name = null;
    [DefaultValue(null)]
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public byte[] name
    {
      get { return _name; }
      set { _name = value; }
    }
    private byte[] _avatar = null;
    [DefaultValue(null)]
    [ProtoMember(3, IsRequired = false, Name=@"avatar", DataFormat = ProtoBuf.DataFormat.Default)]
    public byte[] avatar
    {
      get { return _avatar; }
      set { _avatar = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// newname defaults to "", so an unset name is not written and reads back as "" from the
  /// initializer.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ReqChangeCharNameClientCmd")]
  public class ReqChangeCharNameClientCmd : IExtensible
  {
    private string _newname = string.Empty;
    [DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"newname", DataFormat = ProtoBuf.DataFormat.Default)]
    public string newname
    {
      get { return _newname; }
      set { _newname = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same tag, type and default as ReqChangeCharNameClientCmd, so the bytes of either message parse
  /// as the other.
  /// </summary>
  [Serializable, ProtoContract(Name=@"RspChangeCharNameClientCmd")]
  public class RspChangeCharNameClientCmd : IExtensible
  {
    private string _newname = string.Empty;
    [DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"newname", DataFormat = ProtoBuf.DataFormat.Default)]
    public string newname
    {
      get { return _newname; }
      set { _newname = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// num is required, so a count of 0 is still written, as two bytes (key plus value).
  /// </summary>
  [Serializable, ProtoContract(Name=@"UpdateQueueNumClientCmd")]
  public class UpdateQueueNumClientCmd : IExtensible
  {
    private int _num;
    [ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
