/*
 * A protobuf-net message with a repeated list of MercenaryData under tag 1. Each entry nests its
 * own base, item and attribute sub-messages.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
            namespace ProtoCmd
{
                [Serializable, ProtoContract(Name=@"SyncMercenaryDataToClientCmd")]
  public class SyncMercenaryDataToClientCmd : IExtensible
  {
    /// <summary>
    /// Merging into an existing instance appends entries rather than replacing them.
    /// </summary>
    private readonly List<MercenaryData> _mercenary = new List<MercenaryData>();
    [ProtoMember(1, Name=@"mercenary", DataFormat = DataFormat.Default)]
    public List<MercenaryData> mercenary
    {
      get { return _mercenary; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
