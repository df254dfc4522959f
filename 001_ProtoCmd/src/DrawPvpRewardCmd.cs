/*
 * Holds a single is_overdue flag under tag 1. A false value matches the default and is skipped, so
 * an empty payload decodes as false, and true is written as varint 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DrawPvpRewardCmd")]
public class DrawPvpRewardCmd : IExtensible
{
  private bool _is_overdue;
  [ProtoMember(1, IsRequired = false, Name=@"is_overdue", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_overdue
  {
    get { return _is_overdue; }
    set { _is_overdue = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
