/*
 * Carries four signed integers under tags 1 to 4: money_type, pkg_type, num and ret. Each is a
 * varint that is left out when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ExtendCapacityPackageClientCmd")]
public class ExtendCapacityPackageClientCmd : IExtensible
{
  private int _money_type;
  [ProtoMember(1, IsRequired = false, Name=@"money_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int money_type
  {
    get { return _money_type; }
    set { _money_type = value; }
  }
  private int _pkg_type;
  [ProtoMember(2, IsRequired = false, Name=@"pkg_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int pkg_type
  {
    get { return _pkg_type; }
    set { _pkg_type = value; }
  }
  /// <summary>
  /// A num of 5 encodes as one tag byte and one value byte, while a negative num would take ten
  /// value bytes.
  /// </summary>
  private int _num;
  [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int num
  {
    get { return _num; }
    set { _num = value; }
  }
  /// <summary>
  /// Since zero is not written, a ret of zero and an absent ret decode the same way.
  /// </summary>
  private int _ret;
  [ProtoMember(4, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
