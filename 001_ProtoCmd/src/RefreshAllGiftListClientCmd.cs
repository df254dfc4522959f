/*
 * Sends every GiftList under tag 1, plus two uint counters, activity and login_days, under tags 2
 * and 3. The counters are skipped when zero and the list when empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshAllGiftListClientCmd")]
public class RefreshAllGiftListClientCmd : IExtensible
{
  /// <summary>
  /// Protobuf readers accept fields in any order, so this repeated tag 1 may arrive before or after
  /// the two counters.
  /// </summary>
  private readonly List<GiftList> _list = new List<GiftList>();
  [ProtoMember(1, Name=@"list", DataFormat = DataFormat.Default)]
  public List<GiftList> list
  {
    get { return _list; }
  }
  private uint _activity;
  [ProtoMember(2, IsRequired = false, Name=@"activity", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint activity
  {
    get { return _activity; }
    set { _activity = value; }
  }
  private uint _login_days;
  [ProtoMember(3, IsRequired = false, Name=@"login_days", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint login_days
  {
    get { return _login_days; }
    set { _login_days = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
