/*
 * A protobuf-net message with an optional unsigned id, an optional is_advance flag and an optional
 * count num that defaults to one.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
   [Serializable, ProtoContract(Name=@"MythicalAnimalEvolveClientCmd")]
  public class MythicalAnimalEvolveClientCmd : IExtensible
  {
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private bool _is_advance = default(bool);
    [DefaultValue(default(bool))]
    [ProtoMember(2, IsRequired = false, Name=@"is_advance", DataFormat = DataFormat.Default)]
    public bool is_advance
    {
      get { return _is_advance; }
      set { _is_advance = value; }
    }
        
    /// <summary>
    /// Starts at 1 to match DefaultValue(1), so a num of 1 is not written and a missing tag 3
    /// decodes as 1, while 0 is written explicitly as a one-byte varint.
    /// </summary>
    private uint _num = (uint)1;
    [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((uint)1)]
    public uint num
    {
      get { return _num; }
      set { _num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
