/// <summary>
/// The player a ranking row stands for, handed to the row's pop-up menu (TopPopMenu).
/// </summary>
public class TopPlayerInfo
{
    public int ID;
    public string Name;
}
