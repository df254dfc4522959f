/*
 * Holds merchant state as eight optional fields: business_times, rob_times, free_refresh_times,
 * refresh_times and quality as uints, two flags is_insure and is_can_rob, and rob_count_down under
 * tag 8. Every field is a varint, and any field at 0 or false is omitted, so a fresh instance
 * serializes to zero bytes. The class only holds the values; it relates none of them to each other
 * and caps none of them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"MerchantData")]
public class MerchantData : IExtensible
{
  private uint _business_times;
  [ProtoMember(1, IsRequired = false, Name=@"business_times", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint business_times
  {
    get { return _business_times; }
    set { _business_times = value; }
  }
  private uint _rob_times;
  [ProtoMember(2, IsRequired = false, Name=@"rob_times", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rob_times
  {
    get { return _rob_times; }
    set { _rob_times = value; }
  }
  private uint _free_refresh_times;
  [ProtoMember(3, IsRequired = false, Name=@"free_refresh_times", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint free_refresh_times
  {
    get { return _free_refresh_times; }
    set { _free_refresh_times = value; }
  }
  private uint _refresh_times;
  [ProtoMember(4, IsRequired = false, Name=@"refresh_times", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint refresh_times
  {
    get { return _refresh_times; }
    set { _refresh_times = value; }
  }
  private uint _quality;
  [ProtoMember(5, IsRequired = false, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  /// <summary>
  /// A set flag costs two bytes, the key and then 0x01. For is_insure the key is 0x30, because tag
  /// 6 with the varint wire type gives 6 &lt;&lt; 3 = 48.
  /// </summary>
  private bool _is_insure;
  [ProtoMember(6, IsRequired = false, Name=@"is_insure", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_insure
  {
    get { return _is_insure; }
    set { _is_insure = value; }
  }
  private bool _is_can_rob;
  [ProtoMember(7, IsRequired = false, Name=@"is_can_rob", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_can_rob
  {
    get { return _is_can_rob; }
    set { _is_can_rob = value; }
  }
  /// <summary>
  /// Kept as a bare uint; the class attaches no unit or clock to it.
  /// </summary>
  private uint _rob_count_down;
  [ProtoMember(8, IsRequired = false, Name=@"rob_count_down", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rob_count_down
  {
    get { return _rob_count_down; }
    set { _rob_count_down = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
