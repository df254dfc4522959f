/*
 * A field-less reply that serializes to zero bytes. Unknown tags read into it are kept in
 * extensionObject and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"RspSetAutoJoinGuildCmd")]
  [global::System.Serializable]
  public class RspSetAutoJoinGuildCmd : pb::IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public RspSetAutoJoinGuildCmd() {}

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
