/*
 * A protobuf message with the same field layout as ReqAILoginCmd: a uint charid, a name as raw
 * bytes and a uint level_id in fields 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqInitPvAiCmd")]
public class ReqInitPvAiCmd : IExtensible
{
  private uint _charid;
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  private byte[] _name;
  /// <summary>
  /// No text encoding is applied to these bytes here; a null name is skipped, and a decode without
  /// field 2 leaves it null.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _level_id;
  /// <summary>
  /// level_id is omitted when 0 and reads back as 0.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"level_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level_id
  {
    get { return _level_id; }
    set { _level_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
