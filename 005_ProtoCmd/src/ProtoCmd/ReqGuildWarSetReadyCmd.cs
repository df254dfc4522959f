/*
 * A request carrying one unsigned value, ready, under tag 1. Setting it to 0 produces an empty
 * message because 0 matches the declared default and is skipped, so the reader sees 0 either way.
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
  ///准备行会战(-1613)
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ReqGuildWarSetReadyCmd")]
  [global::System.Serializable]
  public class ReqGuildWarSetReadyCmd : pb::IExtensible
  {
    private uint _ready = default(uint);

    private global::ProtoBuf.IExtension extensionObject;

    public ReqGuildWarSetReadyCmd() {}

    /// <summary>
    /// A ready value of 1 is written as the two bytes 0x08 0x01, and 200 as 0x08 0xC8 0x01.
    /// </summary>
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
