/// <summary>
/// The bonus (reward settlement, window eBonus) of the main city: its button shows while the badge system holds
/// something to collect for that window.
/// </summary>
public class BonusActivityMgr
{
    private static BonusActivityMgr s_Instance;

    public static BonusActivityMgr Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new BonusActivityMgr();
            }
            return s_Instance;
        }
    }

    public bool ShouldShowBonus()
    {
        return PromptMgr.Instance.GetUIPrompt(EnWndID.eBonus);
    }
}
