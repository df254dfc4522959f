/*
 * Carries two repeated lists for protobuf-net: unsigned integers under tag 1 and StoryData
 * messages under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshStoryListClientCmd")]
public class RefreshStoryListClientCmd : IExtensible
{
  /// <summary>
  /// Elements are written as unpacked varints, one per element, and kept in list order.
  /// </summary>
  private readonly List<uint> _finish_list = new List<uint>();
  [ProtoMember(1, Name=@"finish_list", DataFormat = DataFormat.TwosComplement)]
  public List<uint> finish_list
  {
    get { return _finish_list; }
  }
  /// <summary>
  /// This list is filled independently of the tag-1 list, and nothing here keeps the two lists
  /// consistent with each other.
  /// </summary>
  private readonly List<StoryData> _doing_list = new List<StoryData>();
  [ProtoMember(2, Name=@"doing_list", DataFormat = DataFormat.Default)]
  public List<StoryData> doing_list
  {
    get { return _doing_list; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
