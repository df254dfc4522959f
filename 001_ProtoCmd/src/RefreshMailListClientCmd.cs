/*
 * Carries an unsigned integer under tag 1 and a repeated list of MailData messages under tag 2 as
 * a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshMailListClientCmd")]
public class RefreshMailListClientCmd : IExtensible
{
  private uint _max_count;
  [ProtoMember(1, IsRequired = false, Name=@"max_count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint max_count
  {
    get { return _max_count; }
    set { _max_count = value; }
  }
  /// <summary>
  /// Nothing here checks the tag-1 value against the size of this list, so the list may hold more
  /// or fewer items than that value states.
  /// </summary>
  private readonly List<MailData> _mail = new List<MailData>();
  [ProtoMember(2, Name=@"mail", DataFormat = DataFormat.Default)]
  public List<MailData> mail
  {
    get { return _mail; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
