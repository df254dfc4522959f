/*
 * Holds four uint values, num, max_num, cd_time and refresh_time, under tags 1 to 4 as varints.
 * Zeros are omitted and read back as 0. The class keeps the values apart: it does not check num
 * against max_num, nor tie cd_time or refresh_time to any clock.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"OfferRewardExtraData")]
public class OfferRewardExtraData : IExtensible
{
  /// <summary>
  /// A value such as num 200 takes two varint bytes, 0xC8 0x01, after key 0x08; values below 128
  /// take one.
  /// </summary>
  private uint _num;
  [ProtoMember(1, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private uint _max_num;
  [ProtoMember(2, IsRequired = false, Name=@"max_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint max_num
  {
    get { return _max_num; }
    set { _max_num = value; }
  }
  private uint _cd_time;
  [ProtoMember(3, IsRequired = false, Name=@"cd_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cd_time
  {
    get { return _cd_time; }
    set { _cd_time = value; }
  }
  private uint _refresh_time;
  [ProtoMember(4, IsRequired = false, Name=@"refresh_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint refresh_time
  {
    get { return _refresh_time; }
    set { _refresh_time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
