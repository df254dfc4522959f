/// <summary>
/// The size of the player's bag: how many slots it has (the server sets it) and how many are used.
/// </summary>
public class bagPack
{
    public int volume;
    public int usedNum;
}
