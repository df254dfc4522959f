/*
 * Wraps one nested IdentifyRecord in field 1 as a length-prefixed sub-message. A null record is
 * the default: it is not written and comes back as null when the field is missing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddIdentifyRecordClientCmd")]
public class AddIdentifyRecordClientCmd : IExtensible
{
  private IdentifyRecord _record;
  [ProtoMember(1, IsRequired = false, Name=@"record", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public IdentifyRecord record
  {
    get { return _record; }
    set { _record = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
