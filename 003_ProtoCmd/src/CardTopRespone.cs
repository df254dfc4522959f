using System.Collections.Generic;
using ProtoBuf;

/// <summary>
/// The sacrifice ranking as its board shows it (handed to the board as a reply): the ranked players in
/// order, then the player's own row last.
/// </summary>
public class CardTopRespone : IExtensible
{
    public List<CardTopData> data = new List<CardTopData>();

    private IExtension extensionObject;

    public int Count
    {
        get { return data.Count; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
