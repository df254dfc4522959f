/*
 * A message holding a repeated list of OtherWorldScoreRankData entries under tag 1. Each entry is
 * written in list order and read back into the same order.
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
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SendOtherWorldScoreRankListCmd")]
  [global::System.Serializable]
  public class SendOtherWorldScoreRankListCmd : pb::IExtensible
  {
    /// <summary>
    /// Readonly and created up front, so data is never null. Reading appends to this list, and an
    /// empty list produces no bytes for tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<OtherWorldScoreRankData> _data = new global::System.Collections.Generic.List<OtherWorldScoreRankData>();

    private global::ProtoBuf.IExtension extensionObject;

    public SendOtherWorldScoreRankListCmd() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<OtherWorldScoreRankData> data
    {
      get { return _data; }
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
