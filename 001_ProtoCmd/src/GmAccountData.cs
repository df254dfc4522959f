/*
 * Protobuf record of an account row: an id, a name held as raw bytes, and grade, status and
 * optypes as unsigned values under tags 3 to 5.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmAccountData")]
public class GmAccountData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// Bytes rather than a string, so no text encoding is applied on read or write. Null is the
  /// default, and tag 2 is then skipped.
  /// </summary>
  private byte[] _name;
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _grade;
  [ProtoMember(3, IsRequired = false, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint grade
  {
    get { return _grade; }
    set { _grade = value; }
  }
  private uint _status;
  [ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint status
  {
    get { return _status; }
    set { _status = value; }
  }
  private uint _optypes;
  /// <summary>
  /// A single uint whose bits this class does not interpret. 0 is left out on write.
  /// </summary>
  [ProtoMember(5, IsRequired = false, Name=@"optypes", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint optypes
  {
    get { return _optypes; }
    set { _optypes = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
