/*
 * An empty request message: it declares no fields, so protobuf-net writes it as zero bytes. Any
 * tags a sender adds are still parked in the extension object on read and written back on the next
 * write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetOtherWorldRankListClientCmd")]
  [global::System.Serializable]
  public class GetOtherWorldRankListClientCmd : pb::IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public GetOtherWorldRankListClientCmd() {}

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
