/*
 * A per-member message with eight optional fields tagged 1 to 8: id, name, level, role, fight,
 * last_offline_time, online and position. All are unsigned varints except name, which is raw
 * bytes. Each property only reads or writes its backing field. A value equal to its default is
 * skipped on write, so a member whose fields are all 0 and whose name is null serializes to zero
 * bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MemberData")]
  [global::System.Serializable]
  public class MemberData : pb::IExtensible
  {
    private uint _id = default(uint);

    private byte[] _name = null;

    private uint _level = default(uint);

    /// <summary>
    /// role is a uint here but an int in GuildPlayerApplyData. Both use the varint wire type, so
    /// values from 0 to 2147483647 encode to the same bytes in either class.
    /// </summary>
    private uint _role = default(uint);

    private uint _fight = default(uint);

    private uint _last_offline_time = default(uint);

    /// <summary>
    /// online is an unsigned number rather than a bool, so any value is accepted. Like the other
    /// numeric fields, 0 is left off the wire.
    /// </summary>
    private uint _online = default(uint);

    private uint _position = default(uint);

    private global::ProtoBuf.IExtension extensionObject;

    public MemberData() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Null is not written, but an empty array is written as key 0x12 followed by length 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint role
    {
      get { return _role; }
      set { _role = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fight
    {
      get { return _fight; }
      set { _fight = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name=@"last_offline_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_offline_time
    {
      get { return _last_offline_time; }
      set { _last_offline_time = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name=@"online", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint online
    {
      get { return _online; }
      set { _online = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint position
    {
      get { return _position; }
      set { _position = value; }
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
