using System.Collections.Generic;
using System.Text;
using ProtoCmd;

/// <summary>
/// Chat: sends the channel, invitation and private fight messages, and keeps the chat log
/// (ChatList) that the chat, main city and legion windows show. Server chat lines arrive through
/// the handlers Init registers; lines the client builds itself (notices, red envelopes, rob logs)
/// are added through deathwithCommonChatMsg / dealWithSkillLogMsg.
/// </summary>
public class ChatNetWork
{
    private static ChatNetWork m_instance;

    /// <summary>Every chat line received or built since login, oldest first.</summary>
    public List<ChatMessageData> ChatList = new List<ChatMessageData>();

    /// <summary>The chat row whose voice message is playing; a new one stops it first.</summary>
    public ChatItem1 AudioItem;

    public static ChatNetWork GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new ChatNetWork();
        }
        return m_instance;
    }

    /// <summary>
    /// Registers the chat replies; needs GameNetwork.m_service.
    /// </summary>
    public void Init()
    {
        GameNetwork.m_service.RegParseFun(OnCommonChat, CmdNumber.CommonChatClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnChatReturnText, CmdNumber.ChatReturnTextClientCmd_S);
    }

    /// <summary>
    /// Says str on a channel (a ChatType_Client value, e.g. 0x0100 world, 0x2000 legion);
    /// isRecruit marks a legion recruiting line.
    /// </summary>
    public void SendChatInfo(uint channel, string str, bool isRecruit)
    {
        ChatTextClientCmd cmd = newChatText(channel, str);
        cmd.is_recruit = isRecruit;
        GameNetwork.Instance.SendCmd(CmdNumber.ChatTextClientCmd_C, cmd);
    }

    /// <summary>
    /// A team invitation on a channel: the receiving row (ChatItem1.SetInviteSuperLine) reads
    /// whether it invites, the team id and the team type from the chat params.
    /// </summary>
    public void SendWorldInviteInfo(uint channel, string str, int iIfInvite, int iTeamId, int iTeamType)
    {
        ChatTextClientCmd cmd = newChatText(channel, str);
        cmd.chat_params = new ChatParams();
        cmd.chat_params.param1 = iIfInvite;
        cmd.chat_params.param2 = iTeamId;
        cmd.chat_params.param3 = iTeamType;
        GameNetwork.Instance.SendCmd(CmdNumber.ChatTextClientCmd_C, cmd);
    }

    /// <summary>
    /// A legion daily activity call: the chat params carry the kind of call and the activity id
    /// the receiving row links to (ChatItem1.SetInviteArmyDailySuperLine).
    /// </summary>
    public void SendArmyDailyRequestInfo(uint channel, string text, int kind, int activityId)
    {
        ChatTextClientCmd cmd = newChatText(channel, text);
        cmd.chat_params = new ChatParams();
        cmd.chat_params.param1 = kind;
        cmd.chat_params.param2 = activityId;
        GameNetwork.Instance.SendCmd(CmdNumber.ChatTextClientCmd_C, cmd);
    }

    /// <summary>
    /// Invites a player to a fight by private chat: param1 is the inviter's uid, param2 the
    /// invitee's, which the invitee's client recognises (FriendNetWork.isInviteFightMsg).
    /// </summary>
    public void SendPrivteFight(string str, uint inviterId, string inviterName, uint beInviter, string beInviterName)
    {
        ChatPrivateClientCmd cmd = new ChatPrivateClientCmd();
        cmd.srcPlayername = inviterName;
        cmd.destPlayerName = beInviterName;
        cmd.data = str;
        cmd.chat_params = new ChatParams();
        cmd.chat_params.param1 = (int)inviterId;
        cmd.chat_params.param2 = (int)beInviter;
        cmd.chat_params.inviter = Encoding.UTF8.GetBytes(inviterName);
        cmd.chat_params.invitee = Encoding.UTF8.GetBytes(beInviterName);
        GameNetwork.Instance.SendCmd(CmdNumber.ChatPrivateClientCmd_CS, cmd);
    }

    /// <summary>
    /// Tells the inviter that the fight was refused: the refuse markers, the refusing player's uid
    /// in param3 and name in inviter, which the inviter's client shows as tip 18007.
    /// </summary>
    public void SendRefuseFight(string name, int uid, string inviterName)
    {
        ChatPrivateClientCmd cmd = new ChatPrivateClientCmd();
        cmd.srcPlayername = name;
        cmd.destPlayerName = inviterName;
        cmd.data = string.Empty;
        cmd.chat_params = new ChatParams();
        cmd.chat_params.param1 = (int)ChatPrivateParams.REFUSE_FIGHT_FLAG1;
        cmd.chat_params.param2 = (int)ChatPrivateParams.REFUSE_FIGHT_FLAG2;
        cmd.chat_params.param3 = uid;
        cmd.chat_params.inviter = Encoding.UTF8.GetBytes(name);
        GameNetwork.Instance.SendCmd(CmdNumber.ChatPrivateClientCmd_CS, cmd);
    }

    /// <summary>
    /// Accepts a fight invitation: asks the server to start the fight between the inviter and the
    /// main player.
    /// </summary>
    public void SendStartSigleFight(uint inviterId, string inviterName)
    {
        var me = PlayerManager.Instance.GetMainPlayerProp();
        ReqInvitePVPCmd cmd = new ReqInvitePVPCmd();
        cmd.inviter = new PlayerData();
        cmd.inviter.charid = inviterId;
        cmd.inviter.name = Encoding.UTF8.GetBytes(inviterName);
        cmd.invitee = new PlayerData();
        cmd.invitee.charid = me.uid;
        cmd.invitee.name = Encoding.UTF8.GetBytes(me.name);
        GameNetwork.Instance.SendCmd(CmdNumber.ReqInvitePVPCmd_C, cmd);
    }

    /// <summary>
    /// Adds a chat line to the log and hands it to the open chat windows. Lines from the server
    /// (bLocal false) whose sender the player has blacklisted are dropped; lines the client built
    /// itself are always kept.
    /// </summary>
    public void deathwithCommonChatMsg(CommonChatClientCmd cmd, bool bLocal)
    {
        if (!bLocal && !string.IsNullOrEmpty(cmd.playername) && FriendUIData.GetSingleton().CheckInBlackList(cmd.playername))
        {
            return;
        }
        ChatMessageData data = new ChatMessageData(cmd);
        ChatList.Add(data);
        if (UIManager.GetInstance().hasWndUI(EnWndID.eChat_Main))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_ADD_CHAT, data);
        }
        if (cmd.type == (uint)ChatType_Client.ChatType_C_Sociaty && UIManager.GetInstance().hasWndUI(EnWndID.eLegionChat))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionChat, EnWndMsgID.WND_MSG_CHAT_ADD_CHAT, data);
        }
    }

    /// <summary>
    /// A log line built by the client (the rob log) goes into the chat log like any local line.
    /// </summary>
    public void dealWithSkillLogMsg(CommonChatClientCmd rev)
    {
        deathwithCommonChatMsg(rev, true);
    }

    private ChatTextClientCmd newChatText(uint channel, string str)
    {
        ChatTextClientCmd cmd = new ChatTextClientCmd();
        cmd.type = channel;
        cmd.sendPlayerid = PlayerManager.Instance.m_uintMainActorId;
        cmd.data = str;
        return cmd;
    }

    private bool OnCommonChat(Message message)
    {
        CommonChatClientCmd cmd = (CommonChatClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(CommonChatClientCmd));
        deathwithCommonChatMsg(cmd, false);
        return true;
    }

    /// <summary>
    /// The server's answer to a chat line; only a refusal (e.g. not enough money) shows, as the
    /// tip of its error code.
    /// </summary>
    private bool OnChatReturnText(Message message)
    {
        ChatReturnTextClientCmd cmd = (ChatReturnTextClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ChatReturnTextClientCmd));
        if (cmd.errCode != ErrorCode.ERR_SUCCESS)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById((int)cmd.errCode);
        }
        return true;
    }
}
