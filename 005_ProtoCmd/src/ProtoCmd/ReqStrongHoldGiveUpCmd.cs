/*
 * A request with a single optional unsigned field, level_id, under tag 1. The property only reads
 * and writes the backing field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ReqStrongHoldGiveUpCmd")]
  [global::System.Serializable]
  public class ReqStrongHoldGiveUpCmd : pb::IExtensible
  {
    private uint _level_id = default(uint);

    private global::ProtoBuf.IExtension extensionObject;

    public ReqStrongHoldGiveUpCmd() {}

    /// <summary>
    /// A level_id of 0 equals the default and is not written, so an empty message and one carrying
    /// 0 decode to the same object. A value of 5 is written as 0x08 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level_id
    {
      get { return _level_id; }
      set { _level_id = value; }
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
