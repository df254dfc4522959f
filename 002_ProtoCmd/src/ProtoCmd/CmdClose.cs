/*
 * Declares the message contracts for buying a buff, syncing or deleting a game timer and switching
 * auto fight, with tags and encodings set by ProtoMember attributes that DTOSerializer's Read and
 * Write overloads mirror. buff_id is optional with default 0. The timer and auto fight members are
 * required, so they are serialized even when zero or false. Each class keeps fields with unknown
 * tags in a private extension object through IExtensible.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace ProtoCmd
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqBuyBuffCmd")]
  public partial class ReqBuyBuffCmd : global::ProtoBuf.IExtensible
  {
    public ReqBuyBuffCmd() {}
    
    /// <summary>
    /// Optional tag 1, so a buff_id of 0 reads back the same as an absent field.
    /// </summary>
    private uint _buff_id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buff_id
    {
      get { return _buff_id; }
      set { _buff_id = value; }
    }
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncGameTimerCmd")]
  public partial class SyncGameTimerCmd : global::ProtoBuf.IExtensible
  {
    public SyncGameTimerCmd() {}
    
    /// <summary>
    /// timer_id and left_time are required tags 1 and 2, written as plain varints even when 0.
    /// </summary>
    private uint _timer_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timer_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint timer_id
    {
      get { return _timer_id; }
      set { _timer_id = value; }
    }
    private uint _left_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"left_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint left_time
    {
      get { return _left_time; }
      set { _left_time = value; }
    }
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DelGameTimerCmd")]
  public partial class DelGameTimerCmd : global::ProtoBuf.IExtensible
  {
    public DelGameTimerCmd() {}
    
    /// <summary>
    /// Required tag 1, the only member of this message.
    /// </summary>
    private uint _timer_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timer_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint timer_id
    {
      get { return _timer_id; }
      set { _timer_id = value; }
    }
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenAutoFightCmd")]
  public partial class OpenAutoFightCmd : global::ProtoBuf.IExtensible
  {
    public OpenAutoFightCmd() {}
    
    /// <summary>
    /// Required tag 1, encoded as a varint 0 or 1, so false is still sent.
    /// </summary>
    private bool _is_open;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_open", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_open
    {
      get { return _is_open; }
      set { _is_open = value; }
    }
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  }
}

#endregion
