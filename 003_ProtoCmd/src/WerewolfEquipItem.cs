/// <summary>
/// An icon of werewolf gear: a PropItem whose tooltip (the werewolf gear tip) carries the buttons given.
/// </summary>
public class WerewolfEquipItem : PropItem
{
    public void ShowPropDescByTexts(string[] btnTexts)
    {
        BagItemInfo info = BagDataMgr.Get(m_iBagId);
        if (info == null)
        {
            return;
        }
        TipsFrame.Show().InitByTexts(info, btnTexts);
    }
}
