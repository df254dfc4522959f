/*
 * Protobuf message with one string, a player name, sent under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"FindPlayerClientCmd")]
public class FindPlayerClientCmd : IExtensible
{
  /// <summary>
  /// Starts as "" to match DefaultValue(""), so an empty name is not written and a missing tag
  /// reads back as empty, not null.
  /// </summary>
  private string _playername = "";
  [ProtoMember(1, IsRequired = false, Name=@"playername", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string playername
  {
    get { return _playername; }
    set { _playername = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
