/*
 * Holds a log search request as three optional byte-array fields, begin, end and charid, under
 * tags 1 to 3. Each is written length-prefixed and left out when null, and the class itself parses
 * and range-checks none of them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"LogSearchDateCliendCmd")]
public class LogSearchDateCliendCmd : IExtensible
{
  private byte[] _begin;
  [ProtoMember(1, IsRequired = false, Name=@"begin", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] begin
  {
    get { return _begin; }
    set { _begin = value; }
  }
  private byte[] _end;
  [ProtoMember(2, IsRequired = false, Name=@"end", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] end
  {
    get { return _end; }
    set { _end = value; }
  }
  private byte[] _charid;
  [ProtoMember(3, IsRequired = false, Name=@"charid", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
