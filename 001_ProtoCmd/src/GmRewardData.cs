/*
 * Carries an id, an account, a list of srvid values and a list of ActivityRewardData entries as
 * one protobuf-net message with wire tags 1 to 4. Unknown fields read from the wire are kept in
 * the extension object and written back on serialize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmRewardData")]
public class GmRewardData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// The "" initializer matches the DefaultValue. An empty account is therefore not written, and a
  /// message without field 2 reads back as "" rather than null.
  /// </summary>
  private string _account = "";
  [ProtoMember(2, IsRequired = false, Name=@"account", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string account
  {
    get { return _account; }
    set { _account = value; }
  }
  private readonly List<uint> _srvid = new List<uint>();
  [ProtoMember(3, Name=@"srvid", DataFormat = DataFormat.TwosComplement)]
  public List<uint> srvid
  {
    get { return _srvid; }
  }
  private readonly List<ActivityRewardData> _reward = new List<ActivityRewardData>();
  [ProtoMember(4, Name=@"reward", DataFormat = DataFormat.Default)]
  public List<ActivityRewardData> reward
  {
    get { return _reward; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
