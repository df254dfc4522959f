/*
 * A field-less request message that serializes to zero bytes. Any unknown tags met while reading
 * are kept in extensionObject so that a later write emits them again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  /// <summary>
  ///请求行会战排名(-1607)
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ReqGuildWarRankCmd")]
  [global::System.Serializable]
  public class ReqGuildWarRankCmd : pb::IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public ReqGuildWarRankCmd() {}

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
