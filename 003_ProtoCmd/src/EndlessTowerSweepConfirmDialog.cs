/// <summary>
/// Asks the player to confirm an endless tower sweep over the floors from the one after the current floor
/// up to the highest floor cleared; a yes sends the sweep.
/// </summary>
public static class EndlessTowerSweepConfirmDialog
{
    public static void Show()
    {
        uint curLayer = EndlessTowerRankManager.GetInstance().curRawLevel;
        uint maxLayer = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_ENDLESS_TOWER_MAX_FIN_LAYER_CNT);
        string text = LanguageMgr.Instance.GetText("ENDLESS_TOWER_SWEEP_TITLE", curLayer + 1, maxLayer);
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), text, OnConfirm, string.Empty, string.Empty);
    }

    private static void OnConfirm(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            EndlessTowerManager.GetInstance().SendSweepCmd();
        }
    }
}
