/*
 * Lazily created singleton that listens for the merge-finished event and refreshes the open merge
 * dialog and the bag window. Init attaches the listener once, and ItemMerge sets and clears ui.
 */
using UnityEngine;
using ProtoCmd;

public class ItemMergeNetwork
{
    static ItemMergeNetwork instance;
    bool bInit;

    public ItemMerge ui;

    ItemMergeNetwork(){}

    public static ItemMergeNetwork GetSingleton()
    {
        if (instance == null)
        {
            instance = new ItemMergeNetwork();
        }

        return instance;
    }

    public void Init()
    {
        // bInit stops repeated Init calls from attaching the handler more than once.
        if (bInit) return;

        EventsMgr.GetInstance().AttachEvent("UPGRADE_GEM_OVER", OnMergeGemOver);
        bInit = true;
    }

    void OnMergeGemOver(object data)
    {
        // ui is null when no dialog is open; then only the bag is told to reshow.
        if (ui != null)
        {
            ui.ReSetInput();
        }

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eBag_Main, EnWndMsgID.WND_MSG_BAG_RESHOW, null);
    }

    bool OnRevEquImprove(Message message)
    {
        // Parses the response, then refreshes in the same way as OnMergeGemOver.
        EquipImproveResponseClientCmd cmd = (EquipImproveResponseClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(EquipImproveResponseClientCmd));

        if (ui != null)
        {
            ui.ReSetInput();
        }

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eBag_Main, EnWndMsgID.WND_MSG_BAG_RESHOW, null);
        return true;
    }

}
