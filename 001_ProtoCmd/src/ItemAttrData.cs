/*
 * Holds signed num and type values and a list of ItemAttrPair entries, each nested as its own
 * length-prefixed protobuf-net sub-message under tag 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ItemAttrData")]
public class ItemAttrData : IExtensible
{
  private int _num;
  [ProtoMember(1, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int num
  {
    get { return _num; }
    set { _num = value; }
  }
  private int _type;
  [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// Read-only and created once, so deserializing into an existing instance appends pairs to it; an
  /// empty list writes nothing.
  /// </summary>
  private readonly List<ItemAttrPair> _attr_pair = new List<ItemAttrPair>();
  [ProtoMember(3, Name=@"attr_pair", DataFormat = DataFormat.Default)]
  public List<ItemAttrPair> attr_pair
  {
    get { return _attr_pair; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
