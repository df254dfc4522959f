/*
 * Carries one arena report entry as a protobuf-net message: two flags, a name string and a ranking
 * under tags 1 to 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ArenaReportData")]
public class ArenaReportData : IExtensible
{
  private bool _IsWin;
  /// <summary>
  /// A false IsWin matches the default and is not written, so the reader sees no tag 1 and keeps
  /// false; only true costs bytes on the wire.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"IsWin", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool IsWin
  {
    get { return _IsWin; }
    set { _IsWin = value; }
  }
  private bool _Attack;
  [ProtoMember(2, IsRequired = false, Name=@"Attack", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool Attack
  {
    get { return _Attack; }
    set { _Attack = value; }
  }
  /// <summary>
  /// Initialised to empty to match its DefaultValue, so an unset othername is omitted and reads
  /// back as empty.
  /// </summary>
  private string _othername = "";
  [ProtoMember(3, IsRequired = false, Name=@"othername", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string othername
  {
    get { return _othername; }
    set { _othername = value; }
  }
  private int _ranking;
  [ProtoMember(4, IsRequired = false, Name=@"ranking", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int ranking
  {
    get { return _ranking; }
    set { _ranking = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
