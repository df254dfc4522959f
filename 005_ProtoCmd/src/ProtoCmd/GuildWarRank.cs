/*
 * A ranking entry with three optional fields: guild_id under tag 1, name bytes under tag 2 and
 * score under tag 3. Each property is a direct wrapper over its backing field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GuildWarRank")]
  [global::System.Serializable]
  public class GuildWarRank : pb::IExtensible
  {
    private uint _guild_id = default(uint);

    private byte[] _name = null;

    /// <summary>
    /// A score of 0 is skipped on write and reads back as 0. A score of 1000 is written as key 0x18
    /// followed by the varint bytes 0xE8 0x07 (1000 = 0x68 + 7 × 128).
    /// </summary>
    private uint _score = default(uint);

    private global::ProtoBuf.IExtension extensionObject;

    public GuildWarRank() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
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
