/*
 * Carries one unsigned integer under tag 1 for protobuf-net. Since 0 is the default and is not
 * written, a message holding 0 and no extension fields encodes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshScratchRecordClientCmd")]
public class RefreshScratchRecordClientCmd : IExtensible
{
  private uint _max_num;
  [ProtoMember(1, IsRequired = false, Name=@"max_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint max_num
  {
    get { return _max_num; }
    set { _max_num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
