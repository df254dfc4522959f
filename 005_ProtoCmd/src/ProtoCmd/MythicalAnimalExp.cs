/*
 * A protobuf-net message of three optional unsigned fields, exp, max_exp and level, used as the
 * element of RspMythicalAnimalInheritClientCmd's exp_lst.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
  [Serializable, ProtoContract(Name=@"MythicalAnimalExp")]
  public class MythicalAnimalExp : IExtensible
  {
  
    private uint _exp = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// No relation between exp and max_exp is enforced here; each is set and serialized on its own.
    /// Each is dropped from the wire when zero, so a zero max_exp and a missing one look alike to a
    /// reader.
    /// </summary>
    private uint _max_exp = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"max_exp", DataFormat = DataFormat.TwosComplement)]
    public uint max_exp
    {
      get { return _max_exp; }
      set { _max_exp = value; }
    }
    private uint _level = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
