/// <summary>
/// Which werewolf gear window (bag, changing, strengthen, main) is in front; the tooltips read it to choose
/// their buttons.
/// </summary>
public static class GearWerewolfUI
{
    public static EnWndID CurViewID;
}
