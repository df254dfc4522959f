/*
 * Protobuf-net message with an unsigned data_id on tag 1 and an is_guild flag on tag 2, both
 * optional.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendRedPacketCmd")]
public class SendRedPacketCmd : IExtensible
{
  private uint _data_id;
  [ProtoMember(1, IsRequired = false, Name=@"data_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint data_id
  {
    get { return _data_id; }
    set { _data_id = value; }
  }
  /// <summary>
  /// false is the default and is not written, so a receiver treats a missing is_guild as false.
  /// </summary>
  private bool _is_guild;
  [ProtoMember(2, IsRequired = false, Name=@"is_guild", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_guild
  {
    get { return _is_guild; }
    set { _is_guild = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
