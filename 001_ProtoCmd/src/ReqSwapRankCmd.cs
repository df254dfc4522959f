/*
 * Defines a protobuf-net message carrying two unsigned varints, me in field 1 and ai in field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqSwapRankCmd")]
public class ReqSwapRankCmd : IExtensible
{
  private uint _me;
  /// <summary>
  /// Each field is omitted at 0, so me 0 with ai 7 encodes as just 10 07.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"me", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint me
  {
    get { return _me; }
    set { _me = value; }
  }
  private uint _ai;
  [ProtoMember(2, IsRequired = false, Name=@"ai", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint ai
  {
    get { return _ai; }
    set { _ai = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
