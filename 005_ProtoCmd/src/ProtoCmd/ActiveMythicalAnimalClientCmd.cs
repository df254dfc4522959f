/*
 * A protobuf-net message carrying one optional unsigned id as field 1, with an extension slot that
 * holds unknown wire fields so they survive a decode and re-encode.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
 
            [Serializable, ProtoContract(Name=@"ActiveMythicalAnimalClientCmd")]
  public class ActiveMythicalAnimalClientCmd : IExtensible
  {
   
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
