/*
 * A field-less reply message. It serializes to zero bytes apart from any unknown tags kept in
 * extensionObject from an earlier read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"RspStrongHoldGiveUpCmd")]
  [global::System.Serializable]
  public class RspStrongHoldGiveUpCmd : pb::IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public RspStrongHoldGiveUpCmd() {}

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
