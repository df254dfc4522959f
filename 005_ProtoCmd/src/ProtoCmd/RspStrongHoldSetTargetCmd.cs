/*
 * A field-less reply that serializes to zero bytes. Unknown tags met while reading are held in
 * extensionObject and emitted again on the next write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"RspStrongHoldSetTargetCmd")]
  [global::System.Serializable]
  public class RspStrongHoldSetTargetCmd : pb::IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public RspStrongHoldSetTargetCmd() {}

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
