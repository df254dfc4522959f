/*
 * Carries one log entry as a protobuf-net message with eight optional fields under tags 1 to 8.
 * The fields playerid, creatid, itemid, moneytype, num and cdata are ints, and moneyaction and
 * desc are raw byte arrays. Any field still at its default, 0 or null, is left off the wire, so a
 * reader cannot tell an unset field from one set to zero or null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"LogData")]
public class LogData : IExtensible
{
  /// <summary>
  /// Written as a plain varint; a negative value such as -1 is sign-extended to 64 bits and takes
  /// ten bytes on the wire.
  /// </summary>
  private int _playerid;
  [ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int playerid
  {
    get { return _playerid; }
    set { _playerid = value; }
  }
  private int _creatid;
  [ProtoMember(2, IsRequired = false, Name=@"creatid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int creatid
  {
    get { return _creatid; }
    set { _creatid = value; }
  }
  private int _itemid;
  [ProtoMember(3, IsRequired = false, Name=@"itemid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int itemid
  {
    get { return _itemid; }
    set { _itemid = value; }
  }
  private int _moneytype;
  [ProtoMember(4, IsRequired = false, Name=@"moneytype", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int moneytype
  {
    get { return _moneytype; }
    set { _moneytype = value; }
  }
  /// <summary>
  /// Written length-prefixed as raw bytes; this class applies no text encoding to them.
  /// </summary>
  private byte[] _moneyaction;
  [ProtoMember(5, IsRequired = false, Name=@"moneyaction", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] moneyaction
  {
    get { return _moneyaction; }
    set { _moneyaction = value; }
  }
  private int _num;
  [ProtoMember(6, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int num
  {
    get { return _num; }
    set { _num = value; }
  }
  private byte[] _desc;
  [ProtoMember(7, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private int _cdata;
  [ProtoMember(8, IsRequired = false, Name=@"cdata", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int cdata
  {
    get { return _cdata; }
    set { _cdata = value; }
  }
  private IExtension extensionObject;
  /// <summary>
  /// Lazily creates the store that keeps unknown tags read from the wire, so they are written back
  /// out on the next serialize; with createIfMissing false it returns null until something has been
  /// stored.
  /// </summary>
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
