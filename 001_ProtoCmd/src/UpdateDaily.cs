/*
 * Protobuf-net message combining a repeated list of DailyState entries in field 1 with four
 * unsigned values, active, remain, cost and money, in fields 2 to 5.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateDaily")]
public class UpdateDaily : IExtensible
{
  /// <summary>
  /// Exposed only through a getter; deserialization appends DailyState items to this same list, so
  /// merging a second payload into one instance adds to the entries rather than replacing them.
  /// </summary>
  private readonly List<DailyState> _daily = new List<DailyState>();
  [ProtoMember(1, Name=@"daily", DataFormat = DataFormat.Default)]
  public List<DailyState> daily
  {
    get { return _daily; }
  }
  private uint _active;
  /// <summary>
  /// Fields 2 to 5 follow one rule: a value of 0 is skipped on write and left at 0 on read, so for
  /// example cost 0 and cost absent look identical.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"active", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint active
  {
    get { return _active; }
    set { _active = value; }
  }
  private uint _remain;
  [ProtoMember(3, IsRequired = false, Name=@"remain", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint remain
  {
    get { return _remain; }
    set { _remain = value; }
  }
  private uint _cost;
  [ProtoMember(4, IsRequired = false, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cost
  {
    get { return _cost; }
    set { _cost = value; }
  }
  private uint _money;
  [ProtoMember(5, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint money
  {
    get { return _money; }
    set { _money = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
