/*
 * Sends a signed hint_id with a list of string parameters as one protobuf-net message under tags 1
 * and 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"HintClientCmd")]
public class HintClientCmd : IExtensible
{
  /// <summary>
  /// Because this is an int with two's-complement varint encoding, a negative hint_id such as -1
  /// takes ten bytes on the wire.
  /// </summary>
  private int _hint_id;
  [ProtoMember(1, IsRequired = false, Name=@"hint_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int hint_id
  {
    get { return _hint_id; }
    set { _hint_id = value; }
  }
  private readonly List<string> _param = new List<string>();
  [ProtoMember(2, Name=@"param", DataFormat = DataFormat.Default)]
  public List<string> param
  {
    get { return _param; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
