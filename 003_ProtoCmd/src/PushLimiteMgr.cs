/*
 * Receives the server's push of time-limited tasks, keeps the latest task in static state and
 * opens the push window for it. InitNetwork must run before any push arrives, because it registers
 * OnRecPushLimited for the refresh command. The handler stores the task and the is_new flag. It
 * then shows the window at once in the main city, or defers it to ShowDelay through the
 * ENTER_MAIN_CITY event. PushLimiteUI reads the stored task when it opens, and IsShowMainIcon uses
 * it to decide whether the main-city icon appears.
 */
using ProtoCmd;
using UnityEngine;
using UI.UIFramesMgr;

public class PushLimiteMgr : BaseLogic
{
    //推送的数据
    public static TimeLimitedTask data;
    public static bool isNew = false;
    private static PushLimiteMgr inst = null;
    public static PushLimiteMgr GetSingleton()
    {
        if (inst == null)
            inst = new PushLimiteMgr();
        return inst;
    }

    public void InitNetwork()
    {
        GameNetwork.m_service.RegParseFun(OnRecPushLimited, ProtoCmd.CmdNumber.RefreshTimeLimitedTaskListClientCmd_S);
    }
    private bool OnRecPushLimited(Message message)
    {
        RefreshTimeLimitedTaskListClientCmd msg = (RefreshTimeLimitedTaskListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshTimeLimitedTaskListClientCmd));
        for (int i = 0; i < msg.count; ++i)
        {
            TimeLimitedTask item = msg.tasks[i];
            data = item;
        }
        isNew = msg.is_new;
        //当为新强推的任务自动弹出UI界面
        if (isNew == true && msg.count > 0)
        {
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
            {
                if (UIManager.GetInstance().hasWndUI((EnWndID.ePushLimite)))
                {
                    UIManager.GetInstance().HideWndUI(EnWndID.ePushLimite, true);
                }
                UIManager.GetInstance().ShowWndUI(EnWndID.ePushLimite, true);
            }
            else
            {
                // ShowDelay detaches itself on its first call, so the deferred popup runs once per
                // attach and only if isNew is still set.
                EventsMgr.GetInstance().AttachEvent("ENTER_MAIN_CITY", ShowDelay);
            }
        }
        // Cleared after the popup check, so an empty push removes the task and hides the main-city
        // icon.
        if (msg.count <= 0)
        {
            data = null;
        }

        return true;
    }

    public void ShowDelay(object param)
    {
        EventsMgr.GetInstance().DetachEvent("ENTER_MAIN_CITY", ShowDelay);
        if (!isNew)
            return;

        if (UIManager.GetInstance().hasWndUI((EnWndID.ePushLimite)))
        {
            UIManager.GetInstance().HideWndUI(EnWndID.ePushLimite, true);
        }
        UIManager.GetInstance().ShowWndUI(EnWndID.ePushLimite, true);
        isNew = false;
    }

    public override bool IsShowMainIcon(EnWndID wid)
    {
        // The icon needs both a stored task and a matching table row for its id.
        return data != null && TimeLimitedTaskCSV.GetTimeLimitTask((int)data.id) != null;
    }

    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {

    }

    public override bool UpdatePromptData(EnWndID wId)
    {
        return false;
    }

    public override void UpdatePrompt()
    {

    }

}
