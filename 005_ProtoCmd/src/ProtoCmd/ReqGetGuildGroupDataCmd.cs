/*
 * A field-less request message. On its own it serializes to zero bytes. Tags read from an incoming
 * message are held in extensionObject and written back on the next write.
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
  ///请求公会运输分组数据
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ReqGetGuildGroupDataCmd")]
  [global::System.Serializable]
  public class ReqGetGuildGroupDataCmd : pb::IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public ReqGetGuildGroupDataCmd() {}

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
