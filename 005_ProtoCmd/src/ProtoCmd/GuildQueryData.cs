/*
 * A guild summary message with ten optional fields tagged 1 to 10. The fields are eight unsigned
 * numbers, two byte[] names and one bool, is_apply. Every property is a plain wrapper over its
 * backing field. Values equal to their defaults (0, null or false) are not written, so absent and
 * default read back identically. Unknown tags are kept in the extension object across a
 * read-then-write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GuildQueryData")]
  [global::System.Serializable]
  public class GuildQueryData : pb::IExtensible
  {
    private uint _id = default(uint);

    private uint _level = default(uint);

    private uint _ranking = default(uint);

    private uint _member_num = default(uint);

    private uint _member_limit = default(uint);

    private uint _leader_id = default(uint);

    private byte[] _name = null;

    private byte[] _leader_name = null;

    /// <summary>
    /// The bool goes out as a varint under tag 9: true becomes the two bytes 0x48 0x01, while false
    /// equals the declared default and is not written at all.
    /// </summary>
    private bool _is_apply = false;

    private uint _create_time = default(uint);

    private global::ProtoBuf.IExtension extensionObject;

    public GuildQueryData() {}

    /// <summary>
    /// Tag numbers here differ from GuildBaseData even for same-named fields: name is tag 7 here
    /// and tag 2 there, and create_time is tag 10 here and tag 3 there. Bytes written by one class
    /// therefore do not map field-for-field onto the other.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ranking
    {
      get { return _ranking; }
      set { _ranking = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name=@"member_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint member_num
    {
      get { return _member_num; }
      set { _member_num = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name=@"member_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint member_limit
    {
      get { return _member_limit; }
      set { _member_limit = value; }
    }

    /// <summary>
    /// leader_id is a numeric id alongside the separate leader_name bytes at tag 8; neither field
    /// is filled from the other.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name=@"leader_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint leader_id
    {
      get { return _leader_id; }
      set { _leader_id = value; }
    }

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name=@"leader_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] leader_name
    {
      get { return _leader_name; }
      set { _leader_name = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name=@"is_apply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool is_apply
    {
      get { return _is_apply; }
      set { _is_apply = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired=false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint create_time
    {
      get { return _create_time; }
      set { _create_time = value; }
    }

    #region IExtensible Members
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
