/*
 * A protobuf-net message pairing an optional unsigned id with an optional MercenaryState, both
 * varint-encoded.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
            namespace ProtoCmd
{
        [Serializable, ProtoContract(Name=@"MercenarySetStateClientCmd")]
  public class MercenarySetStateClientCmd : IExtensible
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
    /// Initialized to MercenaryState_Null, the same value given as DefaultValue, so that state is
    /// not sent and a missing tag 2 reads back as it; change both together.
    /// </summary>
    private MercenaryState _state = MercenaryState.MercenaryState_Null;
    [ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(MercenaryState.MercenaryState_Null)]
    public MercenaryState state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
