/*
 * Bundles an unsigned max_num under tag 1 with a list of RuneData entries under tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RunePackage")]
public class RunePackage : IExtensible
{
  private uint _max_num;
  [ProtoMember(1, IsRequired = false, Name=@"max_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint max_num
  {
    get { return _max_num; }
    set { _max_num = value; }
  }
  /// <summary>
  /// The class does not compare rune.Count with max_num, so a message can carry more entries than
  /// max_num states.
  /// </summary>
  private readonly List<RuneData> _rune = new List<RuneData>();
  [ProtoMember(2, Name=@"rune", DataFormat = DataFormat.Default)]
  public List<RuneData> rune
  {
    get { return _rune; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
