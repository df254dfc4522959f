/*
 * A message with two optional byte[] fields, inviter under tag 1 and invitee under tag 2, used as
 * the element type of GuildGroup.members. Each field is left out of the output while it is null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GuildMember")]
  [global::System.Serializable]
  public class GuildMember : pb::IExtensible
  {
    private byte[] _inviter = null;

    private byte[] _invitee = null;

    private global::ProtoBuf.IExtension extensionObject;

    public GuildMember() {}

    /// <summary>
    /// An empty array is not treated like null here: it is written as a zero-length value, so the
    /// reader gets back an empty array rather than null.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"inviter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] inviter
    {
      get { return _inviter; }
      set { _inviter = value; }
    }

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name=@"invitee", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] invitee
    {
      get { return _invitee; }
      set { _invitee = value; }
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
