/*
 * Protobuf-net message with a single unsigned arena_credits value in field 1 plus an extension
 * slot for unrecognised fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateCreditsClientCmd")]
public class UpdateCreditsClientCmd : IExtensible
{
  private uint _arena_credits;
  /// <summary>
  /// Encoded as a varint, so large credit values take up to five bytes.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"arena_credits", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint arena_credits
  {
    get { return _arena_credits; }
    set { _arena_credits = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
