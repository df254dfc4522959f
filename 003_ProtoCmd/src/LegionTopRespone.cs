using System.Collections.Generic;
using ProtoBuf;

/// <summary>
/// A guild ranking as its board shows it (handed to the board as a reply): which ranking, and its rows by
/// rank.
/// </summary>
public class LegionTopRespone : IExtensible
{
    public ProtoCmd.RankGuildType type;
    public List<LegionTopData> data = new List<LegionTopData>();

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
