/*
 * Declares the message contracts for the endless tower rank request and responses and for the
 * campaign camp change request and response. ProtoMember attributes bind each member to the tag
 * that DTOSerializer's Write and Read overloads follow. Scalar members are optional with default 0
 * and are left out of the output when zero. List members are read-only: each instance owns one
 * list created with it, so callers and deserialization add to that list instead of replacing it.
 * Each class keeps fields with unknown tags in a private extension object through IExtensible.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace ProtoCmd
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqEndLessTowerRankClientCmd")]
  public partial class ReqEndLessTowerRankClientCmd : global::ProtoBuf.IExtensible
  {
    public ReqEndLessTowerRankClientCmd() {}
    
    /// <summary>
    /// begin and end are both optional, so a request with both at 0 encodes to no fields at all.
    /// </summary>
    private uint _begin = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint begin
    {
      get { return _begin; }
      set { _begin = value; }
    }
    private uint _end = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint end
    {
      get { return _end; }
      set { _end = value; }
    }
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspEndLessTowerRankClientCmd")]
  public partial class RspEndLessTowerRankClientCmd : global::ProtoBuf.IExtensible
  {
    public RspEndLessTowerRankClientCmd() {}
    
    private uint _begin = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint begin
    {
      get { return _begin; }
      set { _begin = value; }
    }
    /// <summary>
    /// The list is created once per instance and the property has no setter, so it cannot be
    /// replaced. Each entry travels as a length-delimited tag 2 record.
    /// </summary>
    private readonly List<EndLessTowerRankData> _data = new List<EndLessTowerRankData>();
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<EndLessTowerRankData> data
    {
      get { return _data; }
    }
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspLocalEndLessTowerRankClientCmd")]
  public partial class RspLocalEndLessTowerRankClientCmd : global::ProtoBuf.IExtensible
  {
    public RspLocalEndLessTowerRankClientCmd() {}
    
    private uint _begin = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint begin
    {
      get { return _begin; }
      set { _begin = value; }
    }
    /// <summary>
    /// Same read-only list as in RspEndLessTowerRankClientCmd, under the same tag 2.
    /// </summary>
    private readonly List<EndLessTowerRankData> _data = new List<EndLessTowerRankData>();
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<EndLessTowerRankData> data
    {
      get { return _data; }
    }
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqCampaignChangeCampClientCmd")]
  public partial class ReqCampaignChangeCampClientCmd : global::ProtoBuf.IExtensible
  {
    public ReqCampaignChangeCampClientCmd() {}
    
    /// <summary>
    /// Sent as tag 1 only when non-zero, so on the receiving side a 0 cannot be told apart from an
    /// absent field.
    /// </summary>
    private uint _factionType = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"factionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint factionType
    {
      get { return _factionType; }
      set { _factionType = value; }
    }
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspCampaignChangeCampClietCmd")]
  public partial class RspCampaignChangeCampClietCmd : global::ProtoBuf.IExtensible
  {
    public RspCampaignChangeCampClietCmd() {}
    
    /// <summary>
    /// The list uses tag 1 here because the class has no scalar member.
    /// </summary>
    private readonly List<CampCampaignData> _data = new List<CampCampaignData>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<CampCampaignData> data
    {
      get { return _data; }
    }
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  }
}

#endregion
