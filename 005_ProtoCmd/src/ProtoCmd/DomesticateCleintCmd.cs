/*
 * A protobuf-net message with two optional flags and an optional unsigned playerid, each left off
 * the wire when it equals its DefaultValue.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
            [Serializable, ProtoContract(Name=@"DomesticateCleintCmd")]
  public class DomesticateCleintCmd : IExtensible
  {
        
    /// <summary>
    /// Starts true to match DefaultValue(true), so a true value is not written and a message
    /// without tag 1 decodes as true; the initializer and the attribute must change together.
    /// </summary>
    private bool _is_free = true;
    [ProtoMember(1, IsRequired = false, Name=@"is_free", DataFormat = DataFormat.Default)]
    [DefaultValue(true)]
    public bool is_free
    {
      get { return _is_free; }
      set { _is_free = value; }
    }
    private bool _is_all = false;
    [DefaultValue(false)]
    [ProtoMember(2, IsRequired = false, Name=@"is_all", DataFormat = DataFormat.Default)]
    public bool is_all
    {
      get { return _is_all; }
      set { _is_all = value; }
    }
    private uint _playerid = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
    public uint playerid
    {
      get { return _playerid; }
      set { _playerid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
