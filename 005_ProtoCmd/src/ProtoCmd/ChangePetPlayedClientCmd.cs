/*
 * A protobuf-net message with one optional unsigned field, played_id at tag 1, encoded as a
 * varint. A value of zero matches its DefaultValue and is left off the wire, so readers see zero
 * when it is absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
        [Serializable, ProtoContract(Name=@"ChangePetPlayedClientCmd")]
  public class ChangePetPlayedClientCmd : IExtensible
  {
   
    private uint _played_id = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"played_id", DataFormat = DataFormat.TwosComplement)]
    public uint played_id
    {
      get { return _played_id; }
      set { _played_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
