/*
 * Defines protobuf-net message contracts for map-screen updates. They cover a fighting-property
 * update for a player, single and batch additions and removals of NPCs, one item-monster addition,
 * MapLost additions and removals, and a MapEntryBase of an id and a 2D position. Each class is a
 * plain holder that the protobuf-net serializer reads and writes through its attributed
 * properties, so the wire layout comes from the ProtoMember numbers and formats, not from member
 * order. Every class keeps its own extension slot, so fields it does not declare survive a decode
 * and re-encode.
 */
namespace ProtoCmd
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateFightPropCmd")]
  public partial class UpdateFightPropCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 is a varint, because TwosComplement on a uint writes base-128 groups: an id of 100
    /// takes one byte and 300 takes two (0xAC 0x02 after the tag). Since IsRequired is true, the
    /// serializer writes it even when it is zero. Changing the number or format breaks decoding
    /// against peers using this contract.
    /// </summary>
    private uint _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    /// <summary>
    /// The nested message is written as field 2 with a length prefix, since DataFormat.Default
    /// applies to a class type. Its inner layout comes from the FightProp contract, not from here.
    /// </summary>
    private ProtoCmd.FightProp _prop;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"prop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoCmd.FightProp prop
    {
      get { return _prop; }
      set { _prop = value; }
    }
    /// <summary>
    /// Holds unknown fields. protobuf-net fills it through GetExtensionObject when reading data
    /// whose field numbers this class lacks, and writes them back when serializing. It stays null
    /// until something asks with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddNpcMapScreenClientCmd")]
  public partial class AddNpcMapScreenClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A single MapMonster is carried as required length-delimited field 1. The batch form below
    /// carries the same type as repeated field 1.
    /// </summary>
    private ProtoCmd.MapMonster _data;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoCmd.MapMonster data
    {
      get { return _data; }
      set { _data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddItemMonsterMapScreenClientCmd")]
  public partial class AddItemMonsterMapScreenClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This field is optional. With IsRequired false and a DefaultValue of 0, the serializer omits
    /// it when id is 0. A reader that sees no field 1 keeps the initializer's 0, so an unset id and
    /// an explicit 0 look the same on the wire.
    /// </summary>
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _npc_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"npc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint npc_id
    {
      get { return _npc_id; }
      set { _npc_id = value; }
    }
    /// <summary>
    /// A FixedSize float is always four IEEE 754 bytes after the tag, whatever the value, so 0.5
    /// and 12345.6 cost the same. pos_x and pos_y together take ten bytes, counting their one-byte
    /// tags.
    /// </summary>
    private float _pos_x;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pos_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float pos_x
    {
      get { return _pos_x; }
      set { _pos_x = value; }
    }
    private float _pos_y;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pos_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float pos_y
    {
      get { return _pos_y; }
      set { _pos_y = value; }
    }
    /// <summary>
    /// Required varint field 5. Field numbers 1 to 15 keep a one-byte tag, so every field in this
    /// message fits in single-byte tags.
    /// </summary>
    private uint _wave_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"wave_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint wave_id
    {
      get { return _wave_id; }
      set { _wave_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RemoveNpcMapScreenClientCmd")]
  public partial class RemoveNpcMapScreenClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A removal sends only the npc id. The batch variant carries the same value type as a list
    /// under field 1.
    /// </summary>
    private uint _npc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"npc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint npc_id
    {
      get { return _npc_id; }
      set { _npc_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BatchRemoveNpcMapScreenClientCmd")]
  public partial class BatchRemoveNpcMapScreenClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This is a readonly list with only a getter, so protobuf-net appends decoded elements to this
    /// instance instead of assigning a new list, and callers fill it with Add. Without IsPacked,
    /// each id is written as its own tag plus varint, so three ids produce three field-1 entries.
    /// An empty list writes nothing and decodes as empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> ids
    {
      get { return _ids; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BatchAddNpcMapScreenClientCmd")]
  public partial class BatchAddNpcMapScreenClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each MapMonster is written as a separate length-prefixed field-1 entry, in list order.
    /// Merging a second stream into the same instance appends to the elements it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoCmd.MapMonster> _data = new global::System.Collections.Generic.List<ProtoCmd.MapMonster>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoCmd.MapMonster> data
    {
      get { return _data; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddLostMapScreenClientCmd")]
  public partial class AddLostMapScreenClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A single MapLost is sent as required field 1, with the same shape as
    /// AddNpcMapScreenClientCmd but the MapLost contract.
    /// </summary>
    private ProtoCmd.MapLost _data;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoCmd.MapLost data
    {
      get { return _data; }
      set { _data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RemoveLostMapScreenClientCmd")]
  public partial class RemoveLostMapScreenClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A removal is keyed by id alone, encoded as a required varint.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BatchRemoveLostMapScreenClientCmd")]
  public partial class BatchRemoveLostMapScreenClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Uses the same repeated-uint layout as BatchRemoveNpcMapScreenClientCmd: unpacked, appended
    /// on read, and empty when no ids arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> ids
    {
      get { return _ids; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BatchAddLostMapScreenClientCmd")]
  public partial class BatchAddLostMapScreenClientCmd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Repeated MapLost messages go under field 1, one length-prefixed entry per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoCmd.MapLost> _data = new global::System.Collections.Generic.List<ProtoCmd.MapLost>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoCmd.MapLost> data
    {
      get { return _data; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MapEntryBase")]
  public partial class MapEntryBase : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The id is field 1 and the positions are fields 2 and 3. In AddItemMonsterMapScreenClientCmd
    /// the positions are fields 3 and 4, so bytes from one do not decode as the other.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Each coordinate is a required fixed 32-bit float, so both are written even at 0.0.
    /// </summary>
    private float _pos_x;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"pos_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float pos_x
    {
      get { return _pos_x; }
      set { _pos_x = value; }
    }
    private float _pos_y;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pos_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float pos_y
    {
      get { return _pos_y; }
      set { _pos_y = value; }
    }
    /// <summary>
    /// Extension slot for fields this contract does not declare, filled and written back by
    /// protobuf-net as in the other messages here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
