/*
 * A protobuf-net message pairing an optional unsigned id with an optional is_fight flag.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
  
        [Serializable, ProtoContract(Name=@"PetPlayedClientCmd")]
  public class PetPlayedClientCmd : IExtensible
  {
  
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// False is the default and is not written; true is written as the two bytes 0x10 0x01, the tag
    /// 2 varint key followed by the value.
    /// </summary>
    private bool _is_fight = default(bool);
    [DefaultValue(default(bool))]
    [ProtoMember(2, IsRequired = false, Name=@"is_fight", DataFormat = DataFormat.Default)]
    public bool is_fight
    {
      get { return _is_fight; }
      set { _is_fight = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
