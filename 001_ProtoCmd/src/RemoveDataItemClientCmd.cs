using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RemoveDataItemClientCmd")]
public class RemoveDataItemClientCmd : IExtensible
{
  private uint _thisid;
  [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  private int _action;
  /// <summary>
  /// Signed with TwosComplement rather than zigzag, so a negative action such as -1 is encoded as a
  /// ten-byte varint; 0 is omitted.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"action", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int action
  {
    get { return _action; }
    set { _action = value; }
  }
  private int _pack;
  /// <summary>
  /// pack follows the same signed encoding as action, so negatives also take ten bytes.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"pack", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int pack
  {
    get { return _pack; }
    set { _pack = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
