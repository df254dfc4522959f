/// <summary>
/// The name shown over a player's head.
/// </summary>
public static class PlayerNameMgr
{
    public static string GetPlayerShowName(FightProp prop)
    {
        return prop.name;
    }
}
