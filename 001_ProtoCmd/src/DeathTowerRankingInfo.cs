/*
 * Pairs a name string under tag 1 with an unsigned count under tag 2 as a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DeathTowerRankingInfo")]
public class DeathTowerRankingInfo : IExtensible
{
  /// <summary>
  /// Starts as an empty string, which matches the default, so an unset name is not written and
  /// decodes back to empty.
  /// </summary>
  private string _name = "";
  [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _fin_layer_cnt;
  [ProtoMember(2, IsRequired = false, Name=@"fin_layer_cnt", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fin_layer_cnt
  {
    get { return _fin_layer_cnt; }
    set { _fin_layer_cnt = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
