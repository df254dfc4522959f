/*
 * A request carrying one unsigned value, auto_join, under tag 1. It is marked required, so the
 * value is serialized every time.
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
  ///设置自动同意(-1615)
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ReqSetAutoJoinGuildCmd")]
  [global::System.Serializable]
  public class ReqSetAutoJoinGuildCmd : pb::IExtensible
  {
    private uint _auto_join;

    private global::ProtoBuf.IExtension extensionObject;

    public ReqSetAutoJoinGuildCmd() {}

    /// <summary>
    /// Because the field is required and declares no DefaultValue, 0 is also written, as 0x08 0x00.
    /// This differs from the optional fields in the other messages, where 0 is dropped. The backing
    /// field starts at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name=@"auto_join", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint auto_join
    {
      get { return _auto_join; }
      set { _auto_join = value; }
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
