/*
 * Pairs a signed optype under tag 1 with an unsigned ret under tag 2, both varints left out when
 * 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendAresOpTypeClientCmd")]
public class SendAresOpTypeClientCmd : IExtensible
{
  /// <summary>
  /// optype is int while ret is uint, so only optype can be negative, and a negative optype takes
  /// ten bytes on the wire.
  /// </summary>
  private int _optype;
  [ProtoMember(1, IsRequired = false, Name=@"optype", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int optype
  {
    get { return _optype; }
    set { _optype = value; }
  }
  private uint _ret;
  [ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
