/*
 * Sends one uint physical under tag 1 in a protobuf-net command.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"BuyPhysicalClientCmd")]
public class BuyPhysicalClientCmd : IExtensible
{
  /// <summary>
  /// Initialised to 1 to match its DefaultValue: a 1 is omitted on write, and this initialiser
  /// restores it on read.
  /// </summary>
  private uint _physical = 1;
  [ProtoMember(1, IsRequired = false, Name=@"physical", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue((uint)1)]
  public uint physical
  {
    get { return _physical; }
    set { _physical = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
