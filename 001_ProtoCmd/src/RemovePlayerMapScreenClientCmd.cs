using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RemovePlayerMapScreenClientCmd")]
public class RemovePlayerMapScreenClientCmd : IExtensible
{
  private uint _pid;
  /// <summary>
  /// Encoded as a plain varint; a pid of 0 is dropped from the output and reads back as 0.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pid
  {
    get { return _pid; }
    set { _pid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
