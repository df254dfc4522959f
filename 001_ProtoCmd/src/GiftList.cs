/*
 * Protobuf record with a type value, two repeated uint lists under tags 2 and 3, and a finish_time
 * value under tag 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GiftList")]
public class GiftList : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// Never null, and filled by appending during reads. Nothing here stops an id from appearing in
  /// both taken_list and active_list, or twice in one list.
  /// </summary>
  private readonly List<uint> _taken_list = new List<uint>();
  [ProtoMember(2, Name=@"taken_list", DataFormat = DataFormat.TwosComplement)]
  public List<uint> taken_list
  {
    get { return _taken_list; }
  }
  private readonly List<uint> _active_list = new List<uint>();
  [ProtoMember(3, Name=@"active_list", DataFormat = DataFormat.TwosComplement)]
  public List<uint> active_list
  {
    get { return _active_list; }
  }
  private uint _finish_time;
  /// <summary>
  /// 0 is the default and is skipped, so an unset finish_time and an explicit 0 look the same to
  /// the receiver.
  /// </summary>
  [ProtoMember(4, IsRequired = false, Name=@"finish_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint finish_time
  {
    get { return _finish_time; }
    set { _finish_time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
