/*
 * A protobuf-net message wrapping a repeated list of MercenaryAttr entries under tag 1, each
 * encoded as a nested message.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
            namespace ProtoCmd
{
    [Serializable, ProtoContract(Name=@"MercenaryAttrData")]
  public class MercenaryAttrData : IExtensible
  {
    /// <summary>
    /// Created once and exposed only by a getter, so decoding adds to it rather than replacing it.
    /// </summary>
    private readonly List<MercenaryAttr> _attrs = new List<MercenaryAttr>();
    [ProtoMember(1, Name=@"attrs", DataFormat = DataFormat.Default)]
    public List<MercenaryAttr> attrs
    {
      get { return _attrs; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
