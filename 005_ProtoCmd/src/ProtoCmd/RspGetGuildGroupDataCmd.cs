/*
 * A reply holding a repeated list of GuildGroup entries under tag 1. The data nests two levels
 * deep: each group carries its own members list, and each member carries inviter and invitee
 * bytes.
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
  [global::ProtoBuf.ProtoContractAttribute(Name=@"RspGetGuildGroupDataCmd")]
  [global::System.Serializable]
  public class RspGetGuildGroupDataCmd : pb::IExtensible
  {
    /// <summary>
    /// Readonly and created up front, so groups is never null. Reading adds to this list instead of
    /// replacing it, and an empty list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildGroup> _groups = new global::System.Collections.Generic.List<GuildGroup>();

    private global::ProtoBuf.IExtension extensionObject;

    public RspGetGuildGroupDataCmd() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"groups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildGroup> groups
    {
      get { return _groups; }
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
