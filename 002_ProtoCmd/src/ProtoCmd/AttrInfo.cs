/*
 * Declares the protobuf-net contracts AttrInfo and BattleScoreRankData. ProtoMember attributes
 * bind each public property to a tag number and encoding, and DTOSerializer's Write and Read
 * overloads use the same tags. Members marked IsRequired are serialized even when zero, while
 * those carrying a DefaultValue are left out when they hold it. Both classes implement IExtensible
 * so fields with unknown tags are kept in a private extension object and written back.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace ProtoCmd
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AttrInfo")]
  public partial class AttrInfo : global::ProtoBuf.IExtensible
  {
    public AttrInfo() {}
    
    /// <summary>
    /// key and value are required, so a zero still goes on the wire. TwosComplement means a plain
    /// varint of the unsigned value.
    /// </summary>
    private uint _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint key
    {
      get { return _key; }
      set { _key = value; }
    }
    private uint _value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint value
    {
      get { return _value; }
      set { _value = value; }
    }
    
    /// <summary>
    /// dead_tm is optional with default 0, so a zero is omitted on write, and a missing tag 3 reads
    /// back as 0.
    /// </summary>
    private uint _dead_tm = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dead_tm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dead_tm
    {
      get { return _dead_tm; }
      set { _dead_tm = value; }
    }
    /// <summary>
    /// Holds the fields that Read had no case for. GetExtensionObject creates it only when called
    /// with createIfMissing true, so it can stay null until unknown fields appear.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleScoreRankData")]
  public partial class BattleScoreRankData : global::ProtoBuf.IExtensible
  {
    public BattleScoreRankData() {}
    
    private uint _pid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _win;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint win
    {
      get { return _win; }
      set { _win = value; }
    }
    private uint _fight;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fight
    {
      get { return _fight; }
      set { _fight = value; }
    }
    /// <summary>
    /// name holds raw bytes rather than a string. It is the only optional member of this class, and
    /// null means absent.
    /// </summary>
    private byte[] _name;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(byte[]))]
    public byte[] name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _role;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint role
    {
      get { return _role; }
      set { _role = value; }
    }
    private uint _pos;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private uint _vip;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint vip
    {
      get { return _vip; }
      set { _vip = value; }
    }
    private uint _max_win;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"max_win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_win
    {
      get { return _max_win; }
      set { _max_win = value; }
    }
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  }
}

#endregion
