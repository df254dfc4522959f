/*
 * Pairs an unsigned room id under tag 1 with a password kept as raw bytes under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"EnterMultyFbClientCmd")]
public class EnterMultyFbClientCmd : IExtensible
{
  private uint _room_id;
  [ProtoMember(1, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint room_id
  {
    get { return _room_id; }
    set { _room_id = value; }
  }
  /// <summary>
  /// This stays null until set. Null is the default and is left out, so decoding a message without
  /// tag 2 leaves it null.
  /// </summary>
  private byte[] _password;
  [ProtoMember(2, IsRequired = false, Name=@"password", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] password
  {
    get { return _password; }
    set { _password = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
