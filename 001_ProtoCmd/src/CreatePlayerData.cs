/*
 * Protobuf-net message with three signed ints (accid, charid, role) and two strings (name,
 * account) at tags 1 to 5. CreateSelectClientCmd nests it as its data.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"CreatePlayerData")]
public class CreatePlayerData : IExtensible
{
  /// <summary>
  /// The signed ints use TwosComplement. Zero is omitted, small positives take one byte, and a
  /// negative value such as -1 becomes a ten-byte varint.
  /// </summary>
  private int _accid;
  [ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int accid
  {
    get { return _accid; }
    set { _accid = value; }
  }
  private int _charid;
  [ProtoMember(2, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  private int _role;
  [ProtoMember(3, IsRequired = false, Name=@"role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int role
  {
    get { return _role; }
    set { _role = value; }
  }
  /// <summary>
  /// Both strings start as "" to match DefaultValue. An empty string is not written and reads back
  /// as "", not null.
  /// </summary>
  private string _name = "";
  [ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private string _account = "";
  [ProtoMember(5, IsRequired = false, Name=@"account", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string account
  {
    get { return _account; }
    set { _account = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
