/*
 * Protobuf-net message carrying one optional unsigned playerid at tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ClearMallItemBuyRecordListClientCmd")]
public class ClearMallItemBuyRecordListClientCmd : IExtensible
{
  /// <summary>
  /// A playerid of 0 equals the default and is not written, so the receiver sees the same thing as
  /// an empty message.
  /// </summary>
  private uint _playerid;
  [ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint playerid
  {
    get { return _playerid; }
    set { _playerid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
