/*
 * Sends a signed action code (field 1) with one nested ItemSerialize message (field 2).
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddDataItemClientCmd")]
public class AddDataItemClientCmd : IExtensible
{
  private int _action;
  [ProtoMember(1, IsRequired = false, Name=@"action", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int action
  {
    get { return _action; }
    set { _action = value; }
  }
  /// <summary>
  /// A null data is the declared default and is not written. A receiver reading a message without
  /// field 2 gets null here, so it has to check before dereferencing.
  /// </summary>
  private ItemSerialize _data;
  [ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ItemSerialize data
  {
    get { return _data; }
    set { _data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
