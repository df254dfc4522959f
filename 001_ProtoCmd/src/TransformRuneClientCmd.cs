/*
 * Defines a client command whose only field is a repeated uint list named thisid at field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"TransformRuneClientCmd")]
public class TransformRuneClientCmd : IExtensible
{
  /// <summary>
  /// The list is get-only, so add ids with Add. Duplicates are sent as given, and an empty list is
  /// sent as zero bytes.
  /// </summary>
  private readonly List<uint> _thisid = new List<uint>();
  [ProtoMember(1, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  public List<uint> thisid
  {
    get { return _thisid; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
