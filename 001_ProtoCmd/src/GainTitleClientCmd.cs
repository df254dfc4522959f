/*
 * Protobuf message of two repeated uint lists, title_id and cond_id, under tags 1 and 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GainTitleClientCmd")]
public class GainTitleClientCmd : IExtensible
{
  /// <summary>
  /// Not packed, so each id is written as its own tag-1 entry. The two lists are independent, and
  /// nothing keeps their lengths equal.
  /// </summary>
  private readonly List<uint> _title_id = new List<uint>();
  [ProtoMember(1, Name=@"title_id", DataFormat = DataFormat.TwosComplement)]
  public List<uint> title_id
  {
    get { return _title_id; }
  }
  private readonly List<uint> _cond_id = new List<uint>();
  [ProtoMember(2, Name=@"cond_id", DataFormat = DataFormat.TwosComplement)]
  public List<uint> cond_id
  {
    get { return _cond_id; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
