/*
 * Holds a guild's base record as eleven optional protobuf-net fields. Each attribute ties a
 * property to a fixed tag number, and every property only reads or writes its private backing
 * field. The numeric fields travel as unsigned varints and the three byte[] fields as
 * length-delimited bytes. A field equal to its declared default (0 or null) is skipped on write,
 * so a reader gets the same value whether the sender set it to zero or never set it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GuildBaseData")]
  [global::System.Serializable]
  public class GuildBaseData : pb::IExtensible
  {
    private uint _id = default(uint);

    /// <summary>
    /// Stored as raw bytes, so both ends must agree on the text encoding. Null is the default and
    /// is not written, while an empty array is still written as a zero-length value.
    /// </summary>
    private byte[] _name = null;

    private uint _create_time = default(uint);

    private uint _level = default(uint);

    private uint _money = default(uint);

    private uint _exp = default(uint);

    private uint _ranking = default(uint);

    private uint _member_num = default(uint);

    private uint _member_limit = default(uint);

    private byte[] _leader_name = null;

    private byte[] _announce = null;

    /// <summary>
    /// Filled during deserialization with any tags this class does not declare, so a
    /// read-then-write keeps them instead of dropping them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public GuildBaseData() {}

    /// <summary>
    /// Tag 1 as an unsigned varint: the key byte is 0x08, a value below 128 costs one byte, and 300
    /// takes two (0xAC 0x02).
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint create_time
    {
      get { return _create_time; }
      set { _create_time = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ranking
    {
      get { return _ranking; }
      set { _ranking = value; }
    }

    /// <summary>
    /// member_num and member_limit are independent fields, and nothing here keeps one at or below
    /// the other; both arrive exactly as the sender set them.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name=@"member_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint member_num
    {
      get { return _member_num; }
      set { _member_num = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name=@"member_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint member_limit
    {
      get { return _member_limit; }
      set { _member_limit = value; }
    }

    /// <summary>
    /// Tag 10 as bytes: the key byte is (10 &lt;&lt; 3) | 2 = 0x52, followed by the length and the
    /// raw bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired=false, Name=@"leader_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] leader_name
    {
      get { return _leader_name; }
      set { _leader_name = value; }
    }

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired=false, Name=@"announce", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] announce
    {
      get { return _announce; }
      set { _announce = value; }
    }

    #region IExtensible Members
    /// <summary>
    /// protobuf-net reaches the extension store through this explicit interface member. With
    /// createIfMissing false it returns the current store, which may be null. With true it
    /// allocates a store on first use and saves it into extensionObject through the ref argument.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
  #endregion

}

#endregion
#pragma warning restore 1591, 0612, 3021
