/*
 * Returns one FriendData entry as an optional nested protobuf-net message in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ResultAddBlacklistClientCmd")]
public class ResultAddBlacklistClientCmd : IExtensible
{
  /// <summary>
  /// Null is the default, so a null data writes nothing and a missing field decodes as null.
  /// </summary>
  private FriendData _data;
  [ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public FriendData data
  {
    get { return _data; }
    set { _data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
