/*
 * Records an id, op_type, player_name, baseid, guild_money and contribution as one protobuf-net
 * message under tags 1 to 6. Five members are uint varints, and player_name is a UTF-8 string
 * rather than the raw byte-array names used by other messages in this namespace.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"IdentifyRecord")]
public class IdentifyRecord : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _op_type;
  [ProtoMember(2, IsRequired = false, Name=@"op_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint op_type
  {
    get { return _op_type; }
    set { _op_type = value; }
  }
  /// <summary>
  /// Initialized to "" to match its DefaultValue. An empty name is not written, and a message
  /// without tag 3 reads back as "" rather than null.
  /// </summary>
  private string _player_name = "";
  [ProtoMember(3, IsRequired = false, Name=@"player_name", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string player_name
  {
    get { return _player_name; }
    set { _player_name = value; }
  }
  private uint _baseid;
  [ProtoMember(4, IsRequired = false, Name=@"baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint baseid
  {
    get { return _baseid; }
    set { _baseid = value; }
  }
  private uint _guild_money;
  [ProtoMember(5, IsRequired = false, Name=@"guild_money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint guild_money
  {
    get { return _guild_money; }
    set { _guild_money = value; }
  }
  private uint _contribution;
  [ProtoMember(6, IsRequired = false, Name=@"contribution", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint contribution
  {
    get { return _contribution; }
    set { _contribution = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
