/*
 * A protobuf-net message with a repeated list of MythicalAnimalExp sub-messages under tag 1, each
 * element written as its own length-delimited entry.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
            namespace ProtoCmd
{
    [Serializable, ProtoContract(Name=@"RspMythicalAnimalInheritClientCmd")]
  public class RspMythicalAnimalInheritClientCmd : IExtensible
  {
    /// <summary>
    /// Getter-only, so callers add to this list rather than assigning a new one.
    /// </summary>
    private readonly List<MythicalAnimalExp> _exp_lst = new List<MythicalAnimalExp>();
    [ProtoMember(1, Name=@"exp_lst", DataFormat = DataFormat.Default)]
    public List<MythicalAnimalExp> exp_lst
    {
      get { return _exp_lst; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
