/*
 * Sends two unsigned values, stage under tag 1 and prestige under tag 2, each a varint left out
 * when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendInfoMRankClientCmd")]
public class SendInfoMRankClientCmd : IExtensible
{
  private uint _stage;
  [ProtoMember(1, IsRequired = false, Name=@"stage", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint stage
  {
    get { return _stage; }
    set { _stage = value; }
  }
  /// <summary>
  /// Values up to 127 take one byte and up to 16383 take two, so a prestige of 20000 needs three
  /// bytes after its tag.
  /// </summary>
  private uint _prestige;
  [ProtoMember(2, IsRequired = false, Name=@"prestige", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint prestige
  {
    get { return _prestige; }
    set { _prestige = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
