/*
 * A request with a single optional unsigned field, target, under tag 1. The property is a plain
 * wrapper over the backing field.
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
  ///设置相应区域
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ReqStrongHoldSetTargetCmd")]
  [global::System.Serializable]
  public class ReqStrongHoldSetTargetCmd : pb::IExtensible
  {
    private uint _target = default(uint);

    private global::ProtoBuf.IExtension extensionObject;

    public ReqStrongHoldSetTargetCmd() {}

    /// <summary>
    /// A target of 0 is skipped on write, so the receiver cannot tell it from an unset target. A
    /// target of 130 is written as 0x08 0x82 0x01, two varint bytes because it is 128 or more.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint target
    {
      get { return _target; }
      set { _target = value; }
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
