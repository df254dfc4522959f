/*
 * A protobuf-net message that pairs an ErrorCode result (tag 1) with a repeated list of
 * CompassItem entries (tag 2). Both fields are optional on the wire and are read independently.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspCompassLotteryClientCmd")]
public class RspCompassLotteryClientCmd : IExtensible
{
  private ErrorCode _ret;
  /// <summary>
  /// Written as a plain varint. The default member is not written, so a receiver sees
  /// default(ErrorCode) both when it was sent and when it was absent.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ErrorCode))]
  public ErrorCode ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  /// <summary>
  /// The list is never null, and it stays empty when no tag-2 entries arrive.
  /// </summary>
  private readonly List<CompassItem> _item = new List<CompassItem>();
  [ProtoMember(2, Name=@"item", DataFormat = DataFormat.Default)]
  public List<CompassItem> item
  {
    get { return _item; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
