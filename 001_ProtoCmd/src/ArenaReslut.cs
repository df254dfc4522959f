/*
 * Holds an arena outcome as a protobuf-net message: an int under tag 1, two raw byte arrays under
 * tags 2 and 3, and another int under tag 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ArenaReslut")]
public class ArenaReslut : IExtensible
{
  private int _win;
  [ProtoMember(1, IsRequired = false, Name=@"win", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int win
  {
    get { return _win; }
    set { _win = value; }
  }
  /// <summary>
  /// A byte[] is written length-delimited with no text decoding. When tag 2 is absent the field
  /// stays null, which is also its DefaultValue, so a null is never serialized.
  /// </summary>
  private byte[] _winer;
  [ProtoMember(2, IsRequired = false, Name=@"winer", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] winer
  {
    get { return _winer; }
    set { _winer = value; }
  }
  private byte[] _loster;
  [ProtoMember(3, IsRequired = false, Name=@"loster", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] loster
  {
    get { return _loster; }
    set { _loster = value; }
  }
  private int _addcredis;
  [ProtoMember(4, IsRequired = false, Name=@"addcredis", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int addcredis
  {
    get { return _addcredis; }
    set { _addcredis = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
