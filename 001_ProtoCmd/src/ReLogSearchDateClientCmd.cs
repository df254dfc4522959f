/*
 * Returns LogData entries as repeated nested messages under tag 1. The list is created with the
 * object, is never null and is filled by appending during deserialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReLogSearchDateClientCmd")]
public class ReLogSearchDateClientCmd : IExtensible
{
  private readonly List<LogData> _mlist = new List<LogData>();
  [ProtoMember(1, Name=@"mlist", DataFormat = DataFormat.Default)]
  public List<LogData> mlist
  {
    get { return _mlist; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
