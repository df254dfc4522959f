using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqAresWorshipClientCmd")]
public class ReqAresWorshipClientCmd : IExtensible
{
  private uint _worshiptype;
  /// <summary>
  /// Varint encoded; a worshiptype of 0 is not written, so receivers see 0 whether it was set to 0
  /// or left out.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"worshiptype", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint worshiptype
  {
    get { return _worshiptype; }
    set { _worshiptype = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
