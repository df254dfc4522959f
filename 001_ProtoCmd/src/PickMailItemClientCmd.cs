/*
 * Protobuf message with a bool flag and an unsigned mail id.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PickMailItemClientCmd")]
public class PickMailItemClientCmd : IExtensible
{
  /// <summary>
  /// The two fields are independent on the wire: one message can hold pick_all set to true together
  /// with a mailid, and this class does not enforce any rule between them.
  /// </summary>
  private bool _pick_all;
  [ProtoMember(1, IsRequired = false, Name=@"pick_all", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool pick_all
  {
    get { return _pick_all; }
    set { _pick_all = value; }
  }
  private uint _mailid;
  [ProtoMember(2, IsRequired = false, Name=@"mailid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint mailid
  {
    get { return _mailid; }
    set { _mailid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
