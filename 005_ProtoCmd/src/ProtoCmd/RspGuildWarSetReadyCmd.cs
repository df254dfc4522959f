/*
 * A reply carrying one optional unsigned value, ready, under tag 1. A value of 0 is not written,
 * so an all-default reply is zero bytes long and reads back with ready as 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"RspGuildWarSetReadyCmd")]
  [global::System.Serializable]
  public class RspGuildWarSetReadyCmd : pb::IExtensible
  {
    private uint _ready = default(uint);

    private global::ProtoBuf.IExtension extensionObject;

    public RspGuildWarSetReadyCmd() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ready
    {
      get { return _ready; }
      set { _ready = value; }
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
