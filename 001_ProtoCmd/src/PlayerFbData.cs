/*
 * Protobuf record with a repeated list of FbData entries and one unsigned id field,
 * lastest_passed_fb.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PlayerFbData")]
public class PlayerFbData : IExtensible
{
  /// <summary>
  /// Fixed at construction and only appended to during decoding. An empty list writes nothing for
  /// field 1.
  /// </summary>
  private readonly List<FbData> _passed_fb = new List<FbData>();
  [ProtoMember(1, Name=@"passed_fb", DataFormat = DataFormat.Default)]
  public List<FbData> passed_fb
  {
    get { return _passed_fb; }
  }
  /// <summary>
  /// Held separately from the list; nothing in this class checks that it matches an entry in
  /// passed_fb.
  /// </summary>
  private uint _lastest_passed_fb;
  [ProtoMember(2, IsRequired = false, Name=@"lastest_passed_fb", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint lastest_passed_fb
  {
    get { return _lastest_passed_fb; }
    set { _lastest_passed_fb = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
