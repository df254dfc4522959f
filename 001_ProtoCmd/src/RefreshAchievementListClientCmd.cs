/*
 * Sends finished and in-progress achievements as two repeated nested-message fields, tags 1 and 2.
 * Either list may be empty, and each is written only when it has items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshAchievementListClientCmd")]
public class RefreshAchievementListClientCmd : IExtensible
{
  /// <summary>
  /// The lists are getter-only: callers fill them with Add, and deserializing into an instance that
  /// already has items appends to them.
  /// </summary>
  private readonly List<FinishAchievementData> _finish_list = new List<FinishAchievementData>();
  [ProtoMember(1, Name=@"finish_list", DataFormat = DataFormat.Default)]
  public List<FinishAchievementData> finish_list
  {
    get { return _finish_list; }
  }
  private readonly List<DoingAchievementData> _doing_list = new List<DoingAchievementData>();
  [ProtoMember(2, Name=@"doing_list", DataFormat = DataFormat.Default)]
  public List<DoingAchievementData> doing_list
  {
    get { return _doing_list; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
