/// <summary>
/// The ways to get an item that the item guide (ItemGuide) offers, by their index in the MaterialIndexes
/// row (ItemGuideData.list): dungeons, the two idol dungeons, the world map, combining, the mall (index 5).
/// </summary>
public enum ItemWay
{
    Copy = 0,
    SPCopy_01 = 1,
    SPCopy_02 = 2,
    Destroy = 3,
    Combine = 4,
    Mall = 5,
}
