/*
 * A message wrapping a repeated list of GuildMember entries under tag 1. Each entry is written as
 * its own nested message carrying that member's inviter and invitee bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GuildGroup")]
  [global::System.Serializable]
  public class GuildGroup : pb::IExtensible
  {
    /// <summary>
    /// Readonly and created up front, so members is never null. Reading adds entries to this same
    /// list, so deserializing into a reused instance appends to what is already there. An empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildMember> _members = new global::System.Collections.Generic.List<GuildMember>();

    private global::ProtoBuf.IExtension extensionObject;

    public GuildGroup() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMember> members
    {
      get { return _members; }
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
