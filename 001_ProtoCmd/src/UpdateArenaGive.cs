/*
 * Protobuf-net message holding a repeated list of ArenaGiveData entries as field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateArenaGive")]
public class UpdateArenaGive : IExtensible
{
  /// <summary>
  /// The list is read-only: an empty list writes nothing, and deserializing adds entries to this
  /// instance instead of swapping it.
  /// </summary>
  private readonly List<ArenaGiveData> _giva_num = new List<ArenaGiveData>();
  [ProtoMember(1, Name=@"giva_num", DataFormat = DataFormat.Default)]
  public List<ArenaGiveData> giva_num
  {
    get { return _giva_num; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
