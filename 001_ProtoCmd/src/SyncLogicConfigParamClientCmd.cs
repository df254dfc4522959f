/*
 * Defines a message whose only field is a repeated uint list named data at field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SyncLogicConfigParamClientCmd")]
public class SyncLogicConfigParamClientCmd : IExtensible
{
  /// <summary>
  /// The list is not packed, so each value carries its own tag byte 0x08. For example, the three
  /// values 1, 2 and 3 take six bytes.
  /// </summary>
  private readonly List<uint> _data = new List<uint>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.TwosComplement)]
  public List<uint> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
