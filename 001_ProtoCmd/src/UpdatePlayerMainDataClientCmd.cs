/*
 * Protobuf-net wrapper carrying one nested PlayerMainData message as field 1, plus unknown-field
 * storage.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdatePlayerMainDataClientCmd")]
public class UpdatePlayerMainDataClientCmd : IExtensible
{
  private PlayerMainData _main_player_data;
  /// <summary>
  /// A null main_player_data writes nothing; after reading a payload without field 1 the property
  /// remains null.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"main_player_data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public PlayerMainData main_player_data
  {
    get { return _main_player_data; }
    set { _main_player_data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
