/*
 * Protobuf record of one row: a character id, a name, career, level and a value, tagged 1 to 5.
 * Unknown tags are kept in the extension object, so they survive a read followed by a rewrite.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"FlowerRankData")]
public class FlowerRankData : IExtensible
{
  private uint _charid;
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  /// <summary>
  /// Initialized to "" so a name that was never set matches DefaultValue and is left off the wire.
  /// A name of "" and a missing tag both read back as empty.
  /// </summary>
  private string _name = "";
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _career;
  [ProtoMember(3, IsRequired = false, Name=@"career", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint career
  {
    get { return _career; }
    set { _career = value; }
  }
  private uint _level;
  [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _value;
  [ProtoMember(5, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint value
  {
    get { return _value; }
    // Inside this setter, value is the implicit setter parameter, not the property of the same
    // name, so this line stores the incoming argument.
    set { _value = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
