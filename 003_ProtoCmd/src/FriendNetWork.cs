/*
 * Handles the client side of friends and private chat: it builds protocol commands for gifts,
 * player info, blacklist, friend list and private chat, and sends them through
 * GameNetwork.Instance.SendCmd. It also decodes incoming messages into FriendDataMgr queues, UI
 * windows or tips. Init registers one parser, the one for private chat. That parser filters
 * refuse-fight notices, routes the message to open windows or queues it, and mirrors it into
 * ChatNetWork's chat list. It can also open a duel prompt, whose pending state lives in
 * m_chatFightData until the player answers.
 */
using System;
using UnityEngine;

public class FriendNetWork 
{
    /// <summary>
    /// Shared instance handed out by GetInstance.
    /// </summary>
    private static FriendNetWork Instance;
    public FriendNetWork() { }

    /// <summary>
    /// The first call creates the instance; every later call returns that same object.
    /// </summary>
    public static FriendNetWork GetInstance()
    {
        if (Instance == null)
        {
            Instance = new FriendNetWork();
            return Instance;
        }
        else
        {
            return Instance;
        } 
    }
    /// <summary>
    /// Must run after GameNetwork.m_service exists. If it is still null, the method logs an error
    /// and returns without registering, so incoming private chat never reaches
    /// ParseChatPrivateClientData until Init is called again successfully.
    /// </summary>
    public void Init()
    {
        if (GameNetwork.m_service == null)
        {
            UnityEngine.Debug.LogError("Net Work Is Not Init _mkx");
            return;
        }
        // register
        GameNetwork.m_service.RegParseFun(ParseChatPrivateClientData, ProtoCmd.CmdNumber.ChatPrivateClientCmd_CS);
    }
   /******************************************************************************
          消息打包
   *******************************************************************************/
    /// <summary>
    /// 送礼物
    /// </summary>
    public void SendGift(string name, int baseId, int num)
    {
        ProtoCmd.PresentGiftClientCmd cmd = new ProtoCmd.PresentGiftClientCmd();
        cmd.playername = name;
        // The int arguments are cast to uint, so a negative value wraps: a num of -1 is sent as
        // 4294967295.
        cmd.gift_baseid = (uint)baseId;
        cmd.num = (uint)num;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.PresentGiftClientCmd_C, cmd);
    }
    /// <summary>
    /// 查看玩家信息请求
    /// </summary>
    public void SendViewPlayerInfo(string playerName)
    {
        // Only name is filled here, and the id overload below fills only playerid, so each request
        // carries one of the two lookup keys.
        ProtoCmd.RequestViewPlayerInfoClientCmd cmd = new ProtoCmd.RequestViewPlayerInfoClientCmd();
        cmd.name = playerName;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestViewPlayerInfoClientCmd_C, cmd);
    }

    public void SendViewPlayerInfo(UInt32 playerid)
    {
        ProtoCmd.RequestViewPlayerInfoClientCmd cmd = new ProtoCmd.RequestViewPlayerInfoClientCmd();
        cmd.playerid = playerid;
         GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestViewPlayerInfoClientCmd_C, cmd);
    }


    /// <summary>
    /// 从黑名单中删除玩家
    /// </summary>
    public void SendDeleteBlack(int playerid)
    {
        ProtoCmd.RequestDelBlacklistClientCmd cmd = new ProtoCmd.RequestDelBlacklistClientCmd();
        // The cast to UInt32 wraps negative ids, the same way as in SendGift.
        cmd.playerid = (UInt32)playerid;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestDelBlacklistClientCmd_C, cmd);
    }

    /// <summary>
    /// 添加玩家到黑名单
    /// </summary>
    public void SendAddBlack(int playerId)
    {
        ProtoCmd.RequestAddBlacklistClientCmd cmd = new ProtoCmd.RequestAddBlacklistClientCmd();
        cmd.playerid = (UInt32)playerId;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestAddBlacklistClientCmd_C, cmd);
    }

    /// <summary>
    /// 从好友列表中删除玩家
    /// </summary>
    public void SendDeleteFriend(int playerId)
    {
        ProtoCmd.RequestDelFriendClientCmd cmd = new ProtoCmd.RequestDelFriendClientCmd();
        cmd.playerid = (UInt32)playerId;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestDelFriendClientCmd_C, cmd);
    }

    /// <summary>
    /// 请求获取好友列表
    /// </summary>
    public void SendGetFriendList(UInt32 playerId)
    {
        ProtoCmd.RequestFriendListClientCmd cmd = new ProtoCmd.RequestFriendListClientCmd();
        cmd.playerid = playerId;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestFriendListClientCmd_C, cmd);
    }

    /// <summary>
    /// 寻找好友
    /// </summary>
    public void SendFindFriend(Int32 type, string name)
    {
        ProtoCmd.FindPlayerClientCmd cmd = new ProtoCmd.FindPlayerClientCmd();
        cmd.playername = name;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.FindPlayerClientCmd_C, cmd);
    }

    /// <summary>
    /// 对对方的添加好友请求作出应答
    /// </summary>
    public void SendReplyAddFriend(Int32 id, bool is_Agree)
    {
        ProtoCmd.AgreeFriendApplyClientCmd cmd = new ProtoCmd.AgreeFriendApplyClientCmd();
        // is_Agree true accepts the application from player id, and false declines it.
        cmd.playerid = (UInt32)id;
        cmd.is_agree = is_Agree;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.AgreeFriendApplyClientCmd_C, cmd);
    }

    /// <summary>
    /// 添加好友
    /// </summary>
    public void SendAddFriend(string strPlayerName)
    {
        ProtoCmd.FriendInviteClientCmd cmd = new ProtoCmd.FriendInviteClientCmd();
        cmd.playername = strPlayerName;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.FriendInviteClientCmd_C, cmd);
    }

    public void SendDeleteFriend(UInt32 nPlayerID)
    {

    }


    public void SendLookFriendList(UInt32 grouptype)
    {

    }

    public void SendGainFlower(UInt32 nPlayerID, UInt32 nNumber, string strPlayerName)
    {

    }

    public void SendOpenPrivateWndClient(string playerName)
    {
        
    }

    public void SendChatPrivateClientData(string destPlayerName, string talkData)
    {
        ProtoCmd.ChatPrivateClientCmd cmd = new ProtoCmd.ChatPrivateClientCmd();
        // The sender name is read from the local main player, so PlayerManager must already hold
        // its properties. The command number is the same one Init registers for incoming private
        // chat.
        cmd.srcPlayername = PlayerManager.Instance.GetMainPlayerProp().name;
        cmd.destPlayerName = destPlayerName;
        cmd.data = talkData;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ChatPrivateClientCmd_CS, cmd);
    }
    /// <summary>
    /// 赠送物品
    /// </summary>
    public void SendUseToOthersItemCmd(uint nItemID,uint nNumber,uint nPlayerID)
    {}



    /******************************************************************************
     消息分析
    *******************************************************************************/
    private bool ParseReqDelBlack(Message message)
    {
        ProtoCmd.ResultDelBlacklistClientCmd cmd = (ProtoCmd.ResultDelBlacklistClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.ResultDelBlacklistClientCmd));
        // The decoded result is only queued on FriendDataMgr, and nothing else is done with it
        // here.
        FriendDataMgr.GetInstance().mDelBlackQueue.Enqueue(cmd);
        return true;
    }

    private bool ParseReqAddBlack(Message message)
    {
        ProtoCmd.ResultAddBlacklistClientCmd cmd = (ProtoCmd.ResultAddBlacklistClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.ResultAddBlacklistClientCmd));
        FriendDataMgr.GetInstance().mAddBlackQueue.Enqueue(cmd);
        return true;
    }

    private bool ParseReqAddFriendItem(Message message)
    {
        ProtoCmd.UpdateFriendDataClientCmd cmd = (ProtoCmd.UpdateFriendDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateFriendDataClientCmd));
        // Friend data updates go straight into FriendDataMgr through AddFriend instead of through
        // a queue.
        FriendDataMgr.GetInstance().AddFriend(cmd);
        return true;
    }

    private bool ParseReqRefeshFriendList(Message message)
    {
        ProtoCmd.RefreshFriendListClientCmd cmd = (ProtoCmd.RefreshFriendListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RefreshFriendListClientCmd));
        FriendDataMgr.GetInstance().RefreshFriend(cmd);
        return true;
    }

    private bool ParseReqResFindFriend(Message message)
    {
        return true;
    }

    private bool ParseReqFriendOnline(Message message)
    {
        return true;
    }

    private bool ParseReqLookFriendList(Message message)
    {
        return true;
    }

    private bool ParseReqResAddFriend(Message message)
    {
        ProtoCmd.AddFriendApplyClientCmd cmd = (ProtoCmd.AddFriendApplyClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.AddFriendApplyClientCmd));
        // Incoming friend applications wait in mAddFriendQueue.
        FriendDataMgr.GetInstance().mAddFriendQueue.Enqueue(cmd);
        return true;
    }

    //申请加好友消息回复
    private bool ParseRespondFriendOperateClient(Message message)
    {
        ProtoCmd.RespondFriendOperateClientCmd cmd = (ProtoCmd.RespondFriendOperateClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RespondFriendOperateClientCmd));
        // Only two error codes produce feedback, shown as tips 19001 and 19003. Any other ret
        // value, success included, passes without a tip.
        if (cmd.ret == (int)ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInFriendList)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(19001);
        }
        else if (cmd.ret == (int)ProtoCmd.ErrorCode.ERR_FRIEND_MyFriendLimit)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(19003);
        }
        return true;
    }

    private bool ParseReqResDeleteFriend(Message message)
    {
        ProtoCmd.ResultDelFriendClientCmd cmd = (ProtoCmd.ResultDelFriendClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.ResultDelFriendClientCmd));
        FriendDataMgr.GetInstance().RemoveFriend(cmd);
        return true;
    }

    private bool ParseReqSendAddFriendToPlayer(Message message)
    {
        return true;
    }

    private bool ParseResGainFlower(Message message)
    {
        return true;
    }
    private bool ParseResRecvplayerGainFlower(Message message)
    {
        return true;
    }
    private bool ParseResFriendOnline(Message message)
    {
        return true;
    }
    private bool ParseChatOpenPrivateWndClientData(Message message)
    {
        return true;
    }
    private bool ParseReturnViewPlayerInfo(Message message)
    {
        ProtoCmd.ReturnViewPlayerInfoClientCmd cmd = (ProtoCmd.ReturnViewPlayerInfoClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.ReturnViewPlayerInfoClientCmd));

        Debug.Log("好友界面查看装备FriendNetWork，好友名字：" + cmd.basedata.name );
        // The result is stored on NeoTopModel and ShowSelfInfo is cleared before the check-info
        // window opens, so the window shows the viewed player rather than the local one.
        // ReturnUIFromFrame runs first to leave the current frame UI.
        NeoTopModel.GetSingleton().Inforev = cmd;
        NeoTopModel.GetSingleton().ShowSelfInfo = false;
        UIFrameMgr.GetInstance().ReturnUIFromFrame();
        UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eCheckInfo);
        return true;
    }

    /// <summary>
    /// Pending duel invitation. A nonzero charid means a prompt is awaiting an answer and blocks
    /// new ones; onChatFightPromptClick or a failed scene check sets it back to zero.
    /// </summary>
    ProtoCmd.PlayerData m_chatFightData = new ProtoCmd.PlayerData();
    private bool ParseChatPrivateClientData(Message message)
    {
        ProtoCmd.ChatPrivateClientCmd cmd = (ProtoCmd.ChatPrivateClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.ChatPrivateClientCmd));
        // A non-success errCode is shown as a tip whose id is the error code value itself, and the
        // message is routed no further.
        if (cmd.errCode != ProtoCmd.ErrorCode.ERR_SUCCESS)
        {
            Debug.Log("errCode:" + cmd.errCode.ToString());
            TipsMessageMgr.GetInstance().DisplayTipsById((int)cmd.errCode);
            return true;
        }
        // Refuse-fight notices stop here. If the flags match and param3 is another player's uid,
        // tip 18007 shows the decoded inviter name. If param3 equals the local uid, this check is
        // false but checkIsRefuseFightMsg1 still matches, so the notice is dropped without a tip.
        if (checkIsRefuseFightMsg(cmd))
        {
            string str = CommonTool.Utf8BytesToString(cmd.chat_params.inviter);
            TipsMessageMgr.GetInstance().DisplayTipsById(18007, new object[] { str });
            return true;
        }
        if (checkIsRefuseFightMsg1(cmd))
        {
            return true;
        }
        
            // When the private chat window is open it gets the message directly; otherwise the
            // message is queued in mPrivateChatQueue.
            if (UIManager.GetInstance().hasWndUI(EnWndID.ePrivateChat))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePrivateChat, EnWndMsgID.WND_MSG_MAINUI_RECEIVE_PRIVATE_MSG, cmd);   
            }
            else
            {
                FriendDataMgr.GetInstance().mPrivateChatQueue.Enqueue(cmd);
            }

            // At most one of the main city and legion main windows is notified, main city first.
            // If neither is open, the message is queued in mPrivateMainQueue.
            if (UIManager.GetInstance().hasWndUI(EnWndID.eMainCity_Main))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_RECEIVE_PRIVATE_MSG, cmd);
            }
            else if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionMain))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionMain, EnWndMsgID.WND_MSG_MAINUI_RECEIVE_PRIVATE_MSG, cmd);
            }
            else
            {
                FriendDataMgr.GetInstance().mPrivateMainQueue.Enqueue(cmd);
            }
           
 
            // A copy is built as a general chat entry on the private channel, with the destination
            // name in brackets before the text: destination "Bob" and data "hi" give "[Bob]hi".
            ProtoCmd.CommonChatClientCmd chatCmd = new ProtoCmd.CommonChatClientCmd();
            chatCmd.type = (uint)ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel;
            chatCmd.data = "[" + cmd.destPlayerName + "]" + cmd.data;
            chatCmd.is_recruit = false;
            chatCmd.level = cmd.src_level;
            uint id = PlayerManager.Instance.GetMainPlayerProp().uid;
            // playerid always holds the other party. With local uid 5, a message from 5 to 9
            // stores 9, and a message from 9 to 5 also stores 9.
            if (id == cmd.src_playerid)
            {
                chatCmd.playerid = cmd.dest_playerid;
            }
            else
            {
                chatCmd.playerid = cmd.src_playerid;
            }
            chatCmd.playername = cmd.srcPlayername;
            chatCmd.role = cmd.src_role;
            chatCmd.vip = cmd.src_vip;
            ChatMessageData data = new ChatMessageData(chatCmd);
            // The entry joins ChatNetWork's list whether or not any window is open, and is then
            // pushed to whichever of the chat main and private chat windows are open. An open
            // private chat window therefore receives this message as well as the earlier one.
            ChatNetWork.GetInstance().ChatList.Add(data);
            if (UIManager.GetInstance().hasWndUI(EnWndID.eChat_Main))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.MSGID_CHAT_MAIN_OTHERINFO_RECV, data);
            }
            if (UIManager.GetInstance().hasWndUI(EnWndID.ePrivateChat))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePrivateChat, EnWndMsgID.MSGID_CHAT_MAIN_OTHERINFO_RECV, data);
            }
        // The invitation check runs after routing, so the invitation text still appears in the
        // chat windows before any prompt.
        if(isInviteFightMsg(cmd))
        {
                toChatFightPrompt(cmd);
        }
        
        return true;
    }

    private bool checkIsRefuseFightMsg(ProtoCmd.ChatPrivateClientCmd rev)
    {
        // Matches a refuse-fight notice by the param1 and param2 flags. It returns true only when
        // param3 differs from the local uid, and null chat_params gives false.
        if (rev.chat_params != null && rev.chat_params.param1 == (int)ProtoCmd.ChatPrivateParams.REFUSE_FIGHT_FLAG1 &&
                   rev.chat_params.param2 == (int)ProtoCmd.ChatPrivateParams.REFUSE_FIGHT_FLAG2)
        {
            FightProp mplayerprop = PlayerManager.Instance.GetMainPlayerProp();
            int myid = (int)mplayerprop.uid;
            if (myid == rev.chat_params.param3)
            {
                return false;
            }
            return true;
        }
        return false;
    }
    private bool checkIsRefuseFightMsg1(ProtoCmd.ChatPrivateClientCmd rev)
    {
        // Same flag test without the param3 check, so it catches the notices the first check let
        // through.
        if (rev.chat_params != null && rev.chat_params.param1 == (int)ProtoCmd.ChatPrivateParams.REFUSE_FIGHT_FLAG1 &&
                   rev.chat_params.param2 == (int)ProtoCmd.ChatPrivateParams.REFUSE_FIGHT_FLAG2)
        {
            return true;
        }
        return false;
    }

    void toChatFightPrompt(ProtoCmd.ChatPrivateClientCmd rev)
    {
        // While an earlier prompt is unanswered, further invitations are ignored rather than
        // queued.
        if (m_chatFightData != null && m_chatFightData.charid != 0)
        {
            return;
        }
        m_chatFightData = new ProtoCmd.PlayerData();
        // The inviter id comes from param1 and the name from the inviter bytes. The name is later
        // decoded with Utf8BytesToString for the prompt text and for the reply.
        m_chatFightData.charid = (uint)rev.chat_params.param1;
        m_chatFightData.name = rev.chat_params.inviter;

        // The prompt only appears in the legion scene or the main city. Elsewhere charid is reset
        // to zero at once, so the invitation is dropped and the next one can prompt.
        if (GlobalRuntimeDataMgr.GetInstance().IsInLegionScene() || GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
        {
            string msg = LanguageMgr.Instance.GetText("TEXT_ACCEPT_FIGHT");
            msg = string.Format(msg, CommonTool.Utf8BytesToString(m_chatFightData.name));
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), msg, onChatFightPromptClick, LanguageMgr.Instance.GetText("TEXT_INTERCHANGE_BUTTON1"), LanguageMgr.Instance.GetText("TEXT_INTERCHANGE_BUTTON2"));
        }
        else
        {
            m_chatFightData.charid = 0;
        }
    }

    void onChatFightPromptClick(MessageBox.EnButtonClick clickType)
    {
        // Yes first leaves the current team if the player is in one, then asks to start the fight
        // with the inviter's id and name. No sends a refusal carrying the local name, the local
        // uid and the inviter's name.
        if (clickType == MessageBox.EnButtonClick.eYes)
        {
            if (TeamWorkNet.GetInstance().bIfInTeam)
            {
                TeamWorkNet.GetInstance().RequestLeaveTeamById(PlayerManager.Instance.m_uintMainActorId, TeamWorkNet.GetInstance().TeamType);
            }
            ChatNetWork.GetInstance().SendStartSigleFight(m_chatFightData.charid, CommonTool.Utf8BytesToString(m_chatFightData.name));
        }
        else
        {
            FightProp mplayerprop = PlayerManager.Instance.GetMainPlayerProp();
            ChatNetWork.GetInstance().SendRefuseFight(mplayerprop.name, (int)mplayerprop.uid, CommonTool.Utf8BytesToString(m_chatFightData.name));
        }
        // Cleared after either button so the next invitation can show a prompt.
        m_chatFightData.charid = 0;
    }

    private bool isInviteFightMsg(ProtoCmd.ChatPrivateClientCmd msg)
    {
        FightProp mplayerprop = PlayerManager.Instance.GetMainPlayerProp();
        // Only param2 is compared with the local uid, and null chat_params means no invitation.
        if (msg.chat_params != null)
        {
            if (msg.chat_params.param2 == (int)mplayerprop.uid)
            {
                return true;
            }
        }
    
        return false;
    }

}
