/*
 * A message with six optional fields for one applicant entry: id, lev, role, fight_strength, name
 * and last_offline_time, tagged 1 to 6 in that order. Each property only reads or writes its
 * backing field. A field at its default of 0 or null is skipped on write, so an entry with lev 0
 * and one whose lev was never set look the same to the reader.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GuildPlayerApplyData")]
  [global::System.Serializable]
  public class GuildPlayerApplyData : pb::IExtensible
  {
    private uint _id = default(uint);

    /// <summary>
    /// lev is a signed int written as a plain varint. A negative value is sign-extended to 64 bits
    /// and always takes ten bytes, while 5 takes one.
    /// </summary>
    private int _lev = default(int);

    /// <summary>
    /// role is signed like lev, so the same ten-byte cost applies to any negative value.
    /// </summary>
    private int _role = default(int);

    private uint _fight_strength = default(uint);

    private byte[] _name = null;

    /// <summary>
    /// Sent as an unsigned varint with no unit or range check here. The value 0 is the default and
    /// is left off the wire.
    /// </summary>
    private uint _last_offline_time = default(uint);

    private global::ProtoBuf.IExtension extensionObject;

    public GuildPlayerApplyData() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name=@"lev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lev
    {
      get { return _lev; }
      set { _lev = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int role
    {
      get { return _role; }
      set { _role = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name=@"fight_strength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fight_strength
    {
      get { return _fight_strength; }
      set { _fight_strength = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name=@"last_offline_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_offline_time
    {
      get { return _last_offline_time; }
      set { _last_offline_time = value; }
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
