/*
 * Defines a client command whose single field 1 carries filename as raw bytes rather than a
 * string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"StartAnalyseFileClientCmd")]
public class StartAnalyseFileClientCmd : IExtensible
{
  /// <summary>
  /// The array is written length-prefixed when non-null and omitted when null. No text encoding
  /// step is applied to the bytes here.
  /// </summary>
  private byte[] _filename;
  [ProtoMember(1, IsRequired = false, Name=@"filename", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] filename
  {
    get { return _filename; }
    set { _filename = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
