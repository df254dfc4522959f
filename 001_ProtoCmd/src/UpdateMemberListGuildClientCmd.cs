/*
 * Protobuf-net message holding a repeated list of MemberData entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateMemberListGuildClientCmd")]
public class UpdateMemberListGuildClientCmd : IExtensible
{
  private readonly List<MemberData> _data = new List<MemberData>();
  /// <summary>
  /// The list uses field number 2, so member entries must arrive under tag 2 to land here; other
  /// unknown tags go to the extension object.
  /// </summary>
  [ProtoMember(2, Name=@"data", DataFormat = DataFormat.Default)]
  public List<MemberData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
