/*
 * Defines a protobuf-net message holding a repeated list of ArenaReportData records in field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RequestFightReportClientCmd")]
public class RequestFightReportClientCmd : IExtensible
{
  /// <summary>
  /// Never null; each record is written as a separate length-delimited field 1 entry, and an empty
  /// list writes nothing.
  /// </summary>
  private readonly List<ArenaReportData> _report = new List<ArenaReportData>();
  [ProtoMember(1, Name=@"report", DataFormat = DataFormat.Default)]
  public List<ArenaReportData> report
  {
    get { return _report; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
