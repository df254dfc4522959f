/*
 * A reply holding two independent repeated lists of GuildBaseInfo entries, ranks_init under tag 1
 * and ranks_new under tag 2. Each entry is written under its list's own tag, so the reader sorts
 * entries back into the right list by tag number, and order within each list is kept.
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
  [global::ProtoBuf.ProtoContractAttribute(Name=@"RspGuildWarRankCmd")]
  [global::System.Serializable]
  public class RspGuildWarRankCmd : pb::IExtensible
  {
    /// <summary>
    /// Both lists are readonly and never null. Deserializing into an existing instance appends to
    /// them rather than clearing them first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildBaseInfo> _ranks_init = new global::System.Collections.Generic.List<GuildBaseInfo>();

    private readonly global::System.Collections.Generic.List<GuildBaseInfo> _ranks_new = new global::System.Collections.Generic.List<GuildBaseInfo>();

    private global::ProtoBuf.IExtension extensionObject;

    public RspGuildWarRankCmd() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"ranks_init", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildBaseInfo> ranks_init
    {
      get { return _ranks_init; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"ranks_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildBaseInfo> ranks_new
    {
      get { return _ranks_new; }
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
