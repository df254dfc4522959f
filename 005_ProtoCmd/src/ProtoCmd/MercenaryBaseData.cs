/*
 * A protobuf-net message of eleven optional unsigned fields, tags 1 through 11, all varint-encoded
 * with zero as DefaultValue. Zero is never written, so a message whose fields are all zero encodes
 * to no bytes apart from any extension data, and a reader cannot tell an explicit zero from a
 * missing field. MercenaryData nests it as base_data.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
   [Serializable, ProtoContract(Name=@"MercenaryBaseData")]
  public class MercenaryBaseData : IExtensible
  {
    /// <summary>
    /// The tag numbers, not member order or names, identify fields on the wire, so renumbering any
    /// of them breaks compatibility with data already encoded.
    /// </summary>
    private uint _thisid = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
    public uint thisid
    {
      get { return _thisid; }
      set { _thisid = value; }
    }
    private uint _id = default(uint);
    /// <summary>
    /// TwosComplement on an unsigned type yields a plain varint: 300 encodes as the two bytes 0xAC
    /// 0x02, and values near uint.MaxValue take five bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _level = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _exp = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private uint _step = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"step", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint step
    {
      get { return _step; }
      set { _step = value; }
    }
    private uint _state = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(6, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public uint state
    {
      get { return _state; }
      set { _state = value; }
    }
    private uint _fight = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(7, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
    public uint fight
    {
      get { return _fight; }
      set { _fight = value; }
    }
    /// <summary>
    /// A plain uint with no unit or conversion applied here; whatever value the sender sets is
    /// passed through unchanged.
    /// </summary>
    private uint _offline_time = default(uint);
    [ProtoMember(8, IsRequired = false, Name=@"offline_time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint offline_time
    {
      get { return _offline_time; }
      set { _offline_time = value; }
    }
    private uint _offline_exp = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(9, IsRequired = false, Name=@"offline_exp", DataFormat = DataFormat.TwosComplement)]
    public uint offline_exp
    {
      get { return _offline_exp; }
      set { _offline_exp = value; }
    }
    private uint _cost_diamond = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(10, IsRequired = false, Name=@"cost_diamond", DataFormat = DataFormat.TwosComplement)]
    public uint cost_diamond
    {
      get { return _cost_diamond; }
      set { _cost_diamond = value; }
    }
    private uint _cost_money = default(uint);
    [ProtoMember(11, IsRequired = false, Name=@"cost_money", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint cost_money
    {
      get { return _cost_money; }
      set { _cost_money = value; }
    }
    /// <summary>
    /// Holds fields with tags this class does not declare, so a message from a newer schema can be
    /// re-serialized without losing them; createIfMissing false returns null when none were read.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
