/*
 * A protobuf-net message holding a repeated list of unsigned luck_lst values under tag 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
            namespace ProtoCmd
{
    [Serializable, ProtoContract(Name=@"RspMythicalAnimalEvolveClientCmd")]
  public class RspMythicalAnimalEvolveClientCmd : IExtensible
  {
    /// <summary>
    /// Not packed, so each element carries its own key byte. The list is never null, and decoding
    /// appends to it.
    /// </summary>
    private readonly List<uint> _luck_lst = new List<uint>();
    [ProtoMember(1, Name=@"luck_lst", DataFormat = DataFormat.TwosComplement)]
    public List<uint> luck_lst
    {
      get { return _luck_lst; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
