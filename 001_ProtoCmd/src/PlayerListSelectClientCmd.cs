/*
 * Protobuf message with a signed count and a repeated list of SelectPlayerData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PlayerListSelectClientCmd")]
public class PlayerListSelectClientCmd : IExtensible
{
  /// <summary>
  /// A signed int under TwosComplement is a plain varint, so a negative value such as -1 is
  /// sign-extended and takes ten bytes.
  /// </summary>
  private int _num;
  [ProtoMember(1, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int num
  {
    get { return _num; }
    set { _num = value; }
  }
  /// <summary>
  /// Nothing here ties num to data.Count; the two are sent independently.
  /// </summary>
  private readonly List<SelectPlayerData> _data = new List<SelectPlayerData>();
  [ProtoMember(2, Name=@"data", DataFormat = DataFormat.Default)]
  public List<SelectPlayerData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
