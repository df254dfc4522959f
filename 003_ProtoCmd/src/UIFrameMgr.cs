/*
 * Runs the full-screen "frame" windows that host feature panels, as a lazily created singleton.
 * ShowUIFrame looks up the frame type for a window in DictMgr's UI table, hides the main-city or
 * battlefield UI and shows the frame. It records the outgoing frame in preUIFrame and the new one
 * in curUIFrame. ShowUIFrameFromSubButton switches panels inside the open frame, and
 * ReturnUIFromFrame, returnToMainCity and CloseCurUI step back to a parent panel, the previous
 * frame, a cached window or the main scene. CheckUICanOpen is the gate every open path consults.
 * Most members dereference curUIFrame's data, so a frame must be shown first.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
using System;

public class UIFrameMgr
{
    /// <summary>
    /// Created on the first GetInstance call. There is no locking, so first access is expected from
    /// a single thread.
    /// </summary>
    private static UIFrameMgr instance;

    /// <summary>
    /// The window id most recently passed to ShowUIFrameFrom. isShareFrame compares against it to
    /// decide whether a sub-button can reuse the open frame.
    /// </summary>
    private EnWndID curShowEnWndID = EnWndID.eGameUI_None;    
        
    /// <summary>
    /// Read only by GetActiveFrameUICount, which counts the entries whose GameObject is active.
    /// </summary>
    private Dictionary<int, UIFrameBase> frameDictionary = new Dictionary<int, UIFrameBase>();

    /// <summary>
    /// The frame currently on screen. preUIFrame is a one-level history that CloseCurUI can
    /// restore.
    /// </summary>
    private UIFrameData curUIFrame;
    private UIFrameData preUIFrame;

    /// <summary>
    /// Both frame records are allocated here and never replaced later. Other members therefore test
    /// their m_uiData or m_uiFrame, not the records themselves.
    /// </summary>
    private UIFrameMgr()
    {
        this.curUIFrame = new UIFrameData();
        this.preUIFrame = new UIFrameData();
    }

    public static UIFrameMgr GetInstance()
    {
        if (instance == null)
        {
            instance = new UIFrameMgr();
        }

        return instance;
    }

    public bool CurUIFrameActiveSelf()
    {
        if (this.curUIFrame != null && this.curUIFrame.m_uiFrame != null)
        {
            return this.curUIFrame.m_uiFrame.gameObject.activeSelf;
        }

        return false;
    }

    /// <summary>
    /// Before overwriting the current frame, moves it into preUIFrame, but only if it holds data
    /// and is not a dialog. The first open and dialog frames therefore leave the previous history
    /// untouched.
    /// </summary>
    public void ChangeCurUIFrameData(EnWndID curId, UIFrameBase frame)
    {
        if(this.curUIFrame.m_uiData != null &&
            !UILogicMgr.GetInstance().isDialogUI(this.curUIFrame.m_uiData))
        {
            this.preUIFrame.SetData(this.curUIFrame.m_uiFrame, (EnWndID)this.curUIFrame.m_uiData.m_iID);
         }

        this.curUIFrame.SetData(frame, curId);
    }


    public void Destroy()
    {
    }

    /// <summary>
    /// Maps the table's m_iUIFrameType to a frame window id. For example, type 3 gives
    /// eFrameExDlgRight. A window missing from the table, or any type outside 1 to 5, yields
    /// eGameUI_None, and ShowUIFrame then opens nothing.
    /// </summary>
    public EnWndID GetWndFrameType(EnWndID eWndID)
    {
        if (DictMgr.GetInstance().m_dicUICommonData.ContainsKey((int)eWndID))
        {
            int type = DictMgr.GetInstance().m_dicUICommonData[(int)eWndID].m_iUIFrameType;
            switch (type)
            {
                case 1:
                    return EnWndID.eFrameEx;
                case 2:
                    return EnWndID.eFrameExDlgLeft;
                case 3:
                    return EnWndID.eFrameExDlgRight;
                case 4:
                    return EnWndID.eFrameExDlgCenter;
				case 5:
                    return EnWndID.eFrameExFullAndDlgLeft;
                default:
                    return EnWndID.eGameUI_None;
            }
        }
        return EnWndID.eGameUI_None;
    }

    public void ShowUIFrame(EnWndID eWndId)
    {
        EnWndID frameType = GetWndFrameType(eWndId);
        if (frameType != EnWndID.eGameUI_None)
            ShowUIFrameFrom(eWndId, frameType);
        return;
    }

    public void ShowUIFrameFrom(EnWndID eWndID, EnWndID frameType)
    {
        // Only the full-screen types turn off the scene camera and hide operation tips. The
        // dialog-style frames leave the scene rendering behind them.
        if (frameType == EnWndID.eFrameEx || frameType == EnWndID.eFrameExFullAndDlgLeft)
        {
            GlobalRuntimeDataMgr.GetInstance().GetMainCamera().enabled = false;
            TipsMessageMgr.GetInstance().HideAllOperationTip();
        }

        curShowEnWndID = eWndID;
        UIManager.GetInstance().HideHudText();
        UIManager.GetInstance().HideControlUI();

        if (GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
            UIManager.GetInstance().HideWndUI(EnWndID.eMagicDic_BattleField, false);
        else
            UIManager.GetInstance().HideWndUI(EnWndID.eMainCity_Main, false);

        // The frame window id is passed as both arguments.
        UIFrameBase frame = UIManager.GetInstance().GetAndShowUIResource(frameType, frameType, true) as UIFrameBase;
        // Must run before InitByUIFrameData, because that call reads curUIFrame.m_uiData, which
        // ChangeCurUIFrameData has just set.
        ChangeCurUIFrameData(eWndID, frame);
        frame.InitByUIFrameData(this.curUIFrame.m_uiData);
    }

    public int GetActiveFrameUICount()
    {
        int iCount = 0;
        foreach (UIFrameBase frame in this.frameDictionary.Values)
        {
            if(frame.gameObject.activeSelf)
            {
                iCount ++;
            }
        }

        return iCount;
    }

    /// <summary>
    /// Shows no panel if the gate fails, though the click sound plays first.
    /// </summary>
    public void ShowUIFrameFromSubButton(EnWndID eWndID)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        if (IsUICanOpen(eWndID))
        {
            // If both windows share the same frame, the open frame is refreshed in place. Example:
            // current and new panels both have share frame id 5, so the frame re-inits and window
            // 5 is told the new id. Otherwise the old share frame is hidden and the new window is
            // shown normally.
            if (isShareFrame(this.curShowEnWndID, eWndID))
            {
                UICommonData uiCommonData = DictMgr.GetInstance().m_dicUICommonData[(int)eWndID];
				this.curUIFrame.m_uiFrame.InitByUIFrameData(uiCommonData);
                UIManager.GetInstance().SendMsgToWndUI((EnWndID)uiCommonData.m_iCommonShareFrameID,EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID, eWndID);
                UIManager.GetInstance().FindWndBaseByEnWndID((EnWndID)uiCommonData.m_iCommonShareFrameID).OnShow(eWndID);
                EventsMgr.GetInstance().TriigerEvent("OPEN_UI_PANEL", (int)eWndID);
            }
            else
            {
                UIManager.GetInstance().HideWndUI((EnWndID)this.curUIFrame.m_uiData.m_iCommonShareFrameID);

                //frame里面需要显示提示的
                if(DictMgr.GetInstance().m_dicUICommonData.ContainsKey((int)eWndID))
                {
                    EnWndID m_eFameId = (EnWndID)DictMgr.GetInstance().m_dicUICommonData[(int)eWndID].m_iCommonShareFrameID;
                    UIManager.GetInstance().SendMsgToWndUI(m_eFameId,EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID, eWndID);
                }

                UIManager.GetInstance().ShowWndUI(eWndID);
            }
        }
    }

    /// <summary>
    /// Both ids must be keys of m_dicUICommonData, because the indexer is used without a
    /// ContainsKey check.
    /// </summary>
    private bool isShareFrame(EnWndID curShowEnWndID, EnWndID eWndID)
    {
        int frameID = DictMgr.GetInstance().m_dicUICommonData[(int)curShowEnWndID].m_iCommonShareFrameID;
        int newFrameID = DictMgr.GetInstance().m_dicUICommonData[(int)eWndID].m_iCommonShareFrameID;
        return frameID == newFrameID;
    }

    /// <summary>
    /// A non-zero m_iParentID means the panel is a child. It is replaced by its parent instead of
    /// closing the frame.
    /// </summary>
    public void ReturnUIFromFrame()
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        if (hasParentFunc())
        {
            //判定是否有父级别的页面
            jumpToParentFunc();
        }
        else
        {
            returnToMainCity();
        }
    }

    public bool HasUIFrame()
    {
        if(this.curUIFrame == null || this.curUIFrame.m_uiData == null)
        {
            return false;
        }

        return true;
    }

    private bool hasParentFunc()
    {
        if (this.curUIFrame != null && this.curUIFrame.m_uiData != null)
        {
            return this.curUIFrame.m_uiData.m_iParentID != 0;
        }
        return false;
    }

    /// <summary>
    /// Hides the current panel before showing its parent.
    /// </summary>
    private void jumpToParentFunc()
    {
        UIManager.GetInstance().HideWndUI((EnWndID)this.curUIFrame.m_uiData.m_iID);
		UIManager.GetInstance().ShowWndUI((EnWndID)curUIFrame.m_uiData.m_iParentID);
    }

    /// <summary>
    /// Hides the frame and its share frame, then decides whether the main scene comes back. It does
    /// not if the previous non-dialog frame's window is still active, or, when bIfShowCacUI is
    /// true, if UILogicMgr holds a cached window id.
    /// </summary>
    public void CloseCurUI(bool bIfShowCacUI = true)
    {
        UIManager.GetInstance().HideWndUI(this.curUIFrame.m_uiFrame.GetMyID());
        UIManager.GetInstance().HideWndUI((EnWndID)this.curUIFrame.m_uiData.m_iCommonShareFrameID);

        bool isShowMainFrame = true;

        if(bIfShowCacUI && this.preUIFrame.m_uiData != null && 
            !UILogicMgr.GetInstance().isDialogUI(this.preUIFrame.m_uiData))
        {
            WndBase preUIWndBase = UIManager.GetInstance().FindWndBaseByEnWndID((EnWndID)this.preUIFrame.m_uiData.m_iID);
            if(preUIWndBase != null && preUIWndBase.gameObject.activeSelf)
            {
                isShowMainFrame = false;
            }
        }

        if (bIfShowCacUI && isShowMainFrame && UILogicMgr.GetInstance().HasCacheWndId())
        {
            isShowMainFrame = false;
        }

        //显示主城界面
        if (isShowMainFrame)
        {
            GlobalRuntimeDataMgr.GetInstance().GetMainCamera().enabled = true;

            UIManager.GetInstance().ShowHudText();
            UIManager.GetInstance().ShowControlUI();

            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eMainCity_Main);
            }
            else
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eMagicDic_BattleField);
            }

        }

        // Whenever a non-dialog previous frame is recorded, it is consumed here. It is promoted to
        // current only if its window is still active, and preUIFrame is cleared either way, so the
        // history holds at most one step.
        if(this.preUIFrame.m_uiData != null && 
            !UILogicMgr.GetInstance().isDialogUI(this.preUIFrame.m_uiData))
        {
            WndBase preUIWndBase = UIManager.GetInstance().FindWndBaseByEnWndID((EnWndID)this.preUIFrame.m_uiData.m_iID);

            if (preUIWndBase != null && preUIWndBase.gameObject.activeSelf)
            {
                this.curUIFrame.SetData(this.preUIFrame.m_uiFrame, (EnWndID)this.preUIFrame.m_uiData.m_iID);                
                UILogicMgr.GetInstance().SetCurWnId((EnWndID)this.preUIFrame.m_uiData.m_iID);                
            }

             this.preUIFrame.ClearData();
        }

        TipsMessageMgr.GetInstance().ShowHiddenOperationTips();

        // With bIfShowCacUI false, the cached window is discarded instead of shown. This matches
        // the earlier branch that ignored it when choosing whether to restore the main scene.
        if(bIfShowCacUI)
        {
            UILogicMgr.GetInstance().ShowCacheWndId();
        }
        else
        {
            UILogicMgr.GetInstance().ClearCacheWndId();
        }
    }

    //返回时,必须确定当前的
    public void returnToMainCity(bool bIfShowCacUI = true)
    {
        // Does nothing when no frame has been opened.
        if (this.curUIFrame == null || this.curUIFrame.m_uiData == null)
            return;

        AudioManager.PlayAudioByKey("UICLIPS_COMMON_BUTTON");

        // The share frame window can veto the close: when its IsClose returns false, the frame
        // stays open.
        WndBase wnd = UIManager.GetInstance().FindWndBaseByEnWndID((EnWndID)this.curUIFrame.m_uiData.m_iCommonShareFrameID);
        if(wnd != null)
        {
            bool ifCanClose = wnd.IsClose();
            if(!ifCanClose)
            {
                return;
            }
        }

        CloseCurUI(bIfShowCacUI);
    }

    public void SetFrameTitle(string name)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFrameEx,
            EnWndMsgID.WND_MSG_UIFRAME_CHANGE_TIPS, name);
    }

    /// <summary>
    /// Runs the same checks as the overload below but throws away the failure reason. Callers that
    /// need to show a tip use IsUICanOpen.
    /// </summary>
    public bool CheckUICanOpen(EnWndID id)
    {
        string errorMsg = string.Empty;
        int messageId = 0;
        return CheckUICanOpen(id, ref messageId, ref errorMsg);
    }

    /// <summary>
    /// On failure it reports either msgId, a tip table id, or msg, ready text, and not both. The
    /// outputs are reset first, so a stale value from the caller never leaks through. Checks run in
    /// order and the first failure returns at once. Ids absent from m_dicUICommonData skip them all
    /// and reach only the eVip check.
    /// </summary>
    public bool CheckUICanOpen(EnWndID id, ref int msgId, ref string msg)
    {
        msgId = 0;
        msg = string.Empty;

        bool canOpen = true;
        if (DictMgr.GetInstance().m_dicUICommonData.ContainsKey((int)id))
        {
            // The character info panel needs at least one mercenary. For the player's own info,
            // MercenaryMgr is checked. For another player's info, the mercenary list in the last
            // ReturnViewPlayerInfoClientCmd is checked, and a missing reply counts as none.
            if (id == EnWndID.eCharacterInfo)
            {
                if (NeoTopModel.GetSingleton().ShowSelfInfo)
                {
                    if (!MercenaryMgr.Instance.HasMercenary || MercenaryMgr.Instance.GetFightMercenaryCount() == 0)
                    {
                        msg = LanguageMgr.Instance.GetText("NO_HERO");
                        return false;
                    }
                }
                else
                {
                    ReturnViewPlayerInfoClientCmd infoCmd = NeoTopModel.GetSingleton().Inforev as ReturnViewPlayerInfoClientCmd;
                    if (infoCmd == null || infoCmd.extradata.mercenary == null || infoCmd.extradata.mercenary.Count == 0)
                    {
                        msg = LanguageMgr.Instance.GetText("NO_HERO");
                        return false;
                    }
                }
            }

            if (id == EnWndID.eMilitaryRank && !MilitaryRankMgr.Instance.CheckHasMilitary())
            {
                msg = LanguageMgr.Instance.GetText("MILITARY_ADMIT");
                return false;
            }

            if (id == EnWndID.eFrend_AddFriend && !(FriendUIData.GetSingleton().CheckCanAddFriend()))
            {
                msgId = 19008;
                return false;
            }

            if (id == EnWndID.eFriend_Message && FriendUIData.GetSingleton().m_listNewMessage.Count <= 0)
            {
                msgId = 19013;
                return false;
            }

            if (id == EnWndID.eChat_Main && FriendUIData.GetSingleton().m_listFriendData.Count <= 0)
            {
                msgId = 17003;
                return false;
            }

            // The legion checks run only while GameNetwork.m_service exists. They use two sources:
            // legionLevel from the common guild attributes, which must be non-zero, and
            // LegionDetail.LegionLvl, which must be at least 3.
            if (GameNetwork.m_service != null)
            {
                int legionLevel = (int)CommonAttrMgr.GetInstance().GetCommonGuildAttrFromMemoryByKey(22u);
                LegionDetail detail = LegionNetwork.GetInstance().Detail;

                if (id == EnWndID.eLegionShareReward && legionLevel == 0)
                {
                    msgId = 1590;
                    return false;
                }

                if (id == EnWndID.eLegionShareReward && legionLevel != 0 && detail.LegionLvl < 3)
                {
                    msgId = 1591;
                    return false;
                }
            }

            if (id == EnWndID.eMainCity_Mail && !MailManager.GetInstance().HasMail())
            {
                msgId = 20007;
                return false;
            }
            //vip的一键扫荡就看vip等级，不能一键扫荡了下标加1
            if (id == EnWndID.eKingHonor && DictMgr.GetInstance().m_dicVIPLimitData.ContainsKey(20011))
            {
                VIPLimitData vipdata = DictMgr.GetInstance().m_dicVIPLimitData[20011];
                // The VIP level is clamped to the last index of m_arrayVipData. The entry at that
                // index, parsed as an int, decides access: only 1 opens.
                int playerVipLvl = PlayerManager.Instance.GetMainPlayerProp().VIPlvl;
                if (playerVipLvl >= vipdata.m_arrayVipData.Length)
                {
                    playerVipLvl = vipdata.m_arrayVipData.Length - 1;
                }

                int vipOpen = int.Parse(vipdata.m_arrayVipData[playerVipLvl]);
                // Advances from the player's level while the entry is "0", so vipLevel is the
                // first later level with a non-"0" entry and goes into the tip. Example: entries
                // ["0","0","1"] and VIP 0 give vipOpen 0, the loop stops at 2, and the tip reports
                // level 2.
                for (; vipdata.m_arrayVipData[playerVipLvl] == "0"; playerVipLvl++)
                {
                }
				int vipLevel = playerVipLvl;
                if (vipOpen != 1)
                {
                    msg = string.Format(DictMgr.GetInstance().mMessageTipsTable[25001].text, vipLevel);
                    canOpen = false;
                    return canOpen;
                }
            }

            //功能精细化引导跳转时，无条件开放界面
            if (BeginnerGuideMgr.GetInstance().ifFunctionCanOpenByGuideKey(id))
            {
                canOpen = true;
            }
            else
            {
                bool bIfFunctionCanOpen = BeginnerGuideMgr.GetInstance().CheckFunctionCanOpen(id);
                if (bIfFunctionCanOpen)
                {
                    canOpen = true;
                }
                else
                {
                    canOpen = false;

                    DictMgr dictMgr = DictMgr.GetInstance();

                    UICommonData uiCommonData = dictMgr.m_dicUICommonData[(int)id];
                    int iOpenType = uiCommonData.m_iOpenType;
                    int iOpenLevel = uiCommonData.m_iOpenLevel;

                    // m_iOpenType selects how the unlock requirement is described, using
                    // m_iOpenLevel as a player level (1), stage id (2), task id (3, 4) or tip id
                    // (5). Type 5 shows its tip directly and leaves msg empty. Any other type
                    // fails silently, since both outputs stay empty.
                    if (iOpenType == 1)
                    {
                        msg = string.Format(dictMgr.mMessageTipsTable[5011].text, dictMgr.m_dicUICommonData[(int)id].m_iOpenLevel);
                    }
                    else if (iOpenType == 2)
                    {
                        if (DictMgr.GetInstance().LevelInfoDic.ContainsKey(iOpenLevel))
                        {
                            LevelInfo levelInfo = DictMgr.GetInstance().LevelInfoDic[iOpenLevel];
                            msg = string.Format(LanguageMgr.Instance.GetText("FUNCTION_OPEN_LEVEL"), levelInfo.levelName);
                        }
                        else
                        {
                            // A fallback text naming the stage id missing from LevelInfoDic.
                            msg = "没找到关卡id:" + iOpenLevel + ",检查UIManager表";
                        }
                    }
                    else if (iOpenType == 3)
                    {
                        if (dictMgr.TaskDic.ContainsKey(iOpenLevel))
                        {
                            Task task = dictMgr.TaskDic[iOpenLevel];
                            msg = string.Format(LanguageMgr.Instance.GetText("FUNCTION_OPEN_TASK"), task.name);
                        }
                        else
                        {
                            msg = "没找到任务id:" + iOpenLevel + ",检查Task表";
                        }
                    }
                    else if (iOpenType == 4)
                    {
                        if (dictMgr.TaskDic.ContainsKey(iOpenLevel))
                        {
                            Task task = dictMgr.TaskDic[iOpenLevel];
                            msg = string.Format(LanguageMgr.Instance.GetText("FUNCTION_OPEN_RECEIVE_TASK"), task.name);
                        }
                        else
                        {
                            msg = "没找到任务id:" + iOpenLevel + ",检查Task表";
                        }
                    }
                    else if (iOpenType == 5)
                    {
                        TipsMessageMgr.GetInstance().DisplayTipsById(iOpenLevel);
                    }
                }
            }
        }

        // The eVip check runs after all table-driven checks, even for ids not in the table. It
        // also requires equipped wings.
        if(canOpen && id == EnWndID.eVip)
        {
            if(!VipWingMgr.GetInstance().HasEquipWings())
            {
                msgId = 5012;
                canOpen = false;
            }
        }

        return canOpen;
    }

    public EnWndID GetPriorOpenWID(EnWndID wID)
    {
        //这里就只获取当前子界面
        return wID;
    }

    /// <summary>
    /// Falls back to a sibling sub-function when the requested window is locked. The scan stops at
    /// the first 0 entry, so entries after a 0 are never tried. Example: [12, 0, 15] with 12 locked
    /// returns wID, not 15. eFieldScene skips the gate entirely.
    /// </summary>
    public EnWndID GetCanOpenWID(EnWndID wID)
    {
        if (wID == EnWndID.eFieldScene)
            return wID;

        if (CheckUICanOpen(wID))
            return wID;

        UICommonData uiCommonData = null;

        DictMgr dictMgr = DictMgr.GetInstance();
        if (dictMgr.m_dicUICommonData.ContainsKey((int)wID))
            uiCommonData = dictMgr.m_dicUICommonData[(int)wID];

        if (uiCommonData == null)
            return wID;

        int functionCnt = uiCommonData.m_lstSubFunctions.Length;
        for (int i = 0; i < functionCnt; i++)
        {
            if (uiCommonData.m_lstSubFunctions[i] == 0)
                return wID;

            EnWndID otherWndID = (EnWndID)uiCommonData.m_lstSubFunctions[i];
            if(otherWndID == wID)
                continue;

            bool canOpen = CheckUICanOpen(otherWndID);
            if (canOpen)
                return otherWndID;
        }

        return wID;
    }


    /// <summary>
    /// Same as CheckUICanOpen, but it also shows the failure reason to the player.
    /// </summary>
    public bool IsUICanOpen(EnWndID id)
    {
        string errorMsg = string.Empty;
        int messageId = 0;
        bool canOpen = CheckUICanOpen(id, ref messageId, ref errorMsg);
        if (!canOpen)
        {
            ProcessOpenWndResult(errorMsg, messageId);
        }
        return canOpen;
    }

    /// <summary>
    /// A numeric tip id takes precedence over text. Id 19012 additionally opens the add-friend
    /// window. Text alone is shown through custom tip 19013.
    /// </summary>
    public void ProcessOpenWndResult(string msg, int msgId)
    {
        if (msgId != 0)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(msgId);
            if(msgId == 19012)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eFrend_AddFriend);
            }
        }
        else if (msg != string.Empty)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(19013, msg);
        }
    }



    /// <summary>
    /// Requires a frame to be open, since it dereferences curUIFrame.m_uiFrame.
    /// </summary>
    public GameObject GetFuncButtonGameObjectFromID(EnWndID id)
    {
        return this.curUIFrame.m_uiFrame.GetFuncButton(id);
    }

    /// <summary>
    /// Unlike CloseCurUI, this only re-enables the camera and hides the frame windows. It does not
    /// restore the HUD, the main-city UI, the previous frame or cached windows.
    /// </summary>
    public void CloseUIFrame()
    {
        GlobalRuntimeDataMgr.GetInstance().GetMainCamera().enabled = true;
        UIManager.GetInstance().HideWndUI(EnWndID.eFrameEx);
        if (this.curUIFrame.m_uiData != null)
            UIManager.GetInstance().HideWndUI((EnWndID)this.curUIFrame.m_uiData.m_iCommonShareFrameID);
    }

    public void UpdateCurUIFramePrompt()
    {
        if (curUIFrame.m_uiFrame != null)
            UIManager.GetInstance().SendMsgToWndUI(this.curUIFrame.m_uiFrame.GetMyID(), EnWndMsgID.WND_MSG_UIFRAME_UPDATE_FUNCTION_BUTTON_PROMPT, null);
    }

    /// <summary>
    /// This and the following helpers act only when the current frame is a UIFrameUI. Otherwise
    /// they do nothing, and GetProperty returns null.
    /// </summary>
    public void SetSubTitle(string str)
    {
        if (this.curUIFrame.m_uiFrame == null)
            return;
        var uiFrame = this.curUIFrame.m_uiFrame as UIFrameUI;
        if (uiFrame != null)
            uiFrame.SetSubTitle(str);
    }

    public void SetVipName()
    {
        if (this.curUIFrame.m_uiFrame == null)
            return;
        var uiFrame = this.curUIFrame.m_uiFrame as UIFrameUI;
        if (uiFrame != null) uiFrame.SetVipAndName();
    }

    public void RefreshFrameBtns()
    {
        if (this.curUIFrame.m_uiFrame == null)
            return;
        var uiFrame = this.curUIFrame.m_uiFrame as UIFrameUI;
        if (uiFrame != null)
            uiFrame.RefreshUIBtn(this.curUIFrame.m_uiData);
    }

    public void SetUIFrameBottomVisiable(bool _value)
    {
        if (this.curUIFrame.m_uiFrame == null)
            return;
        var uiFrame = this.curUIFrame.m_uiFrame as UIFrameUI;
        if (uiFrame != null)
            uiFrame.SetBottomVisiable(_value);
    }

    public UIFramePlayerProperty GetProperty(int _type)
    {
        if (this.curUIFrame.m_uiFrame == null)
            return null;
        var uiFrame = this.curUIFrame.m_uiFrame as UIFrameUI;
        if (uiFrame != null)
            return uiFrame.GetProperty(_type);
        return null;
    }
}
