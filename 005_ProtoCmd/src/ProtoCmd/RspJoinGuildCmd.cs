/*
 * A reply carrying a single nested MemberData under tag 1. The field is dropped when it is null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"RspJoinGuildCmd")]
  [global::System.Serializable]
  public class RspJoinGuildCmd : pb::IExtensible
  {
    /// <summary>
    /// A non-null member is written even if all of its fields are default. It then appears as key
    /// 0x0A with length 0, so the reader gets an object rather than null.
    /// </summary>
    private MemberData _member = null;

    private global::ProtoBuf.IExtension extensionObject;

    public RspJoinGuildCmd() {}

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MemberData member
    {
      get { return _member; }
      set { _member = value; }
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
