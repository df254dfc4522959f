/*
 * Sends an unsigned groupid (field 1) with a boolean agree (field 2).
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ArenaFightPlayerClientCmd")]
public class ArenaFightPlayerClientCmd : IExtensible
{
  private uint _groupid;
  [ProtoMember(1, IsRequired = false, Name=@"groupid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint groupid
  {
    get { return _groupid; }
    set { _groupid = value; }
  }
  /// <summary>
  /// agree is dropped from the wire when false. A decoded message with agree false may have been
  /// sent with false or without the field.
  /// </summary>
  private bool _agree;
  [ProtoMember(2, IsRequired = false, Name=@"agree", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool agree
  {
    get { return _agree; }
    set { _agree = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
