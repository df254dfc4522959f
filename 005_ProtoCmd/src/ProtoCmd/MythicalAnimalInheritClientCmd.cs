/*
 * Carries the same three fields as MythicalAnimalEvolveClientCmd, with id, is_advance and num at
 * tags 1 to 3 and the same defaults, as a separate protobuf-net contract.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
           [Serializable, ProtoContract(Name=@"MythicalAnimalInheritClientCmd")]
  public class MythicalAnimalInheritClientCmd : IExtensible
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
    /// The initializer and DefaultValue both equal 1, so setting num to 1 sends nothing and a
    /// reader with tag 3 absent gets 1. If the two disagreed, a skipped default would decode as the
    /// initializer instead.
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
