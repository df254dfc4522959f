/*
 * Carries an unsigned 64-bit next_auto_refresh_time, an unsigned refresh_cost and four lists of
 * unsigned values under tags 3 to 6. The scalars are omitted when 0, and each list entry is
 * written with its own tag because none of the lists is packed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendCompassItemsClientCmd")]
public class SendCompassItemsClientCmd : IExtensible
{
  /// <summary>
  /// ulong holds values beyond uint's 4294967295; as a varint, a value of 2^40 takes six bytes.
  /// </summary>
  private ulong _next_auto_refresh_time;
  [ProtoMember(1, IsRequired = false, Name=@"next_auto_refresh_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ulong))]
  public ulong next_auto_refresh_time
  {
    get { return _next_auto_refresh_time; }
    set { _next_auto_refresh_time = value; }
  }
  private uint _refresh_cost;
  [ProtoMember(2, IsRequired = false, Name=@"refresh_cost", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint refresh_cost
  {
    get { return _refresh_cost; }
    set { _refresh_cost = value; }
  }
  private readonly List<uint> _full_draw_cost = new List<uint>();
  [ProtoMember(3, Name=@"full_draw_cost", DataFormat = DataFormat.TwosComplement)]
  public List<uint> full_draw_cost
  {
    get { return _full_draw_cost; }
  }
  /// <summary>
  /// The class keeps no rule between the lists: item_id, item_num, full_draw_cost and draw_cost may
  /// differ in length, and nothing here pairs them by index.
  /// </summary>
  private readonly List<uint> _item_id = new List<uint>();
  [ProtoMember(4, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
  public List<uint> item_id
  {
    get { return _item_id; }
  }
  private readonly List<uint> _item_num = new List<uint>();
  [ProtoMember(5, Name=@"item_num", DataFormat = DataFormat.TwosComplement)]
  public List<uint> item_num
  {
    get { return _item_num; }
  }
  private readonly List<uint> _draw_cost = new List<uint>();
  [ProtoMember(6, Name=@"draw_cost", DataFormat = DataFormat.TwosComplement)]
  public List<uint> draw_cost
  {
    get { return _draw_cost; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
