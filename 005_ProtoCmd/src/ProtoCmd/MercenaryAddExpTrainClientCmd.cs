/*
 * A protobuf-net message holding an optional unsigned id and a repeated list of unsigned item_id
 * values.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
            namespace ProtoCmd
{
        [Serializable, ProtoContract(Name=@"MercenaryAddExpTrainClientCmd")]
  public class MercenaryAddExpTrainClientCmd : IExtensible
  {
   
    private uint _id = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Readonly and getter-only, so protobuf-net appends decoded elements to this existing list.
    /// Without IsPacked each element is written under its own tag 2, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly List<uint> _item_id = new List<uint>();
    [ProtoMember(2, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
    public List<uint> item_id
    {
      get { return _item_id; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
