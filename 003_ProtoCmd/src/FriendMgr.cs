/*
 * Computes the notification prompts for the friend feature: whether any new post still lacks the
 * user's praise, and whether friend applications are waiting. UpdatePrompt recomputes the prompt
 * data for the message and main friend windows. Only a call with updateUI true and a changed
 * result also refreshes the main city icons and the current UI frame.
 */
using UnityEngine;
using ProtoCmd;



public class FriendMgr : BaseLogic
{
    private static FriendMgr instance;
    public static FriendMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new FriendMgr();
            }
            return instance;
        }
    }
    public override void UpdatePrompt()
    {
        UpdatePromptByWndID(EnWndID.eFriend_Message);
        UpdatePromptByWndID(EnWndID.eFriend_Main);
    }

    /// <summary>
    /// UpdatePromptData runs in every case, so the stored prompt data is refreshed even when
    /// updateUI is false.
    /// </summary>
    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        bool bIsPromptChanged = UpdatePromptData(wId);
        if (updateUI && bIsPromptChanged)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }

    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        switch (type)
        {
            case PromptSubType.Friend_Up: return CheckHasPraiseNewsPrompt();
            case PromptSubType.Has_FriendApplication: return CheckHasFriendApplication();
        }
        // Any other sub type reports 0, meaning no prompt.
        return 0;
    }

    public override void SetDefaultData()
    { 

    }

    #region 是否有新点赞的动态
    /// <summary>
    /// Returns 1 as soon as one new message has is_praise false, else 0.
    /// </summary>
    public int CheckHasPraiseNewsPrompt()
    {
        if(FriendUIData.GetSingleton().m_listNewMessage.Count > 0)
        {
            foreach (NewsData item in FriendUIData.GetSingleton().m_listNewMessage)
            {
                if(!item.is_praise)    //未点过赞的动态存在
                {
                    return 1;
                }
            }
        }

        return 0;
    }
    #endregion

    #region 检查是否有好友添加请求
    public int CheckHasFriendApplication()
    {
        FriendUIData data = FriendUIData.GetSingleton();
        if (data.m_listMyApplyPlayerBaseData != null && data.m_listMyApplyPlayerBaseData.Count > 0)
            return 1;

        return 0;
    }
    #endregion
}
