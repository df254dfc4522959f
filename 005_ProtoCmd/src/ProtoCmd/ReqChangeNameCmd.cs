/*
 * A request carrying only the new name, as raw bytes under tag 1. A null name yields an empty
 * payload.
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
  ///行会修改名字
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ReqChangeNameCmd")]
  [global::System.Serializable]
  public class ReqChangeNameCmd : pb::IExtensible
  {
    /// <summary>
    /// Null is the default and is omitted, while a zero-length array is still written as key 0x0A
    /// followed by length 0, so the receiver can tell the two apart.
    /// </summary>
    private byte[] _name = null;

    private global::ProtoBuf.IExtension extensionObject;

    public ReqChangeNameCmd() {}

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] name
    {
      get { return _name; }
      set { _name = value; }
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
