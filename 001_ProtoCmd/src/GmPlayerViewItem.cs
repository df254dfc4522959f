/*
 * Describes one item as a protobuf-net message: baseid and thisid identifiers, a byte-array name,
 * and uint num, pack and eventid values under tags 1 to 6. Properties store what they are given
 * without checks. Each zero or null member is left out when the message is written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmPlayerViewItem")]
public class GmPlayerViewItem : IExtensible
{
  /// <summary>
  /// baseid and thisid are separate tags, so a message carrying only one of them decodes with 0 in
  /// the other rather than failing.
  /// </summary>
  private uint _baseid;
  [ProtoMember(1, IsRequired = false, Name=@"baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint baseid
  {
    get { return _baseid; }
    set { _baseid = value; }
  }
  private uint _thisid;
  [ProtoMember(2, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  private byte[] _name;
  [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _num;
  [ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private uint _pack;
  [ProtoMember(5, IsRequired = false, Name=@"pack", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pack
  {
    get { return _pack; }
    set { _pack = value; }
  }
  private uint _eventid;
  [ProtoMember(6, IsRequired = false, Name=@"eventid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint eventid
  {
    get { return _eventid; }
    set { _eventid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
