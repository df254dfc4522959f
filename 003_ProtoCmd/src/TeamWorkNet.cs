/*
 * Client side of the team (room) protocol, kept in a singleton that is created on first use. It
 * holds the last room sync (RevTeam), the room type, and the role flags used when creating rooms.
 * Init must run after GameNetwork.m_service exists to register the reply handlers. The Request
 * methods build ProtoCmd messages and send them through GameNetwork.Instance. Each handler decodes
 * its reply, updates RevTeam, TeamType or bIfInTeam, and routes the data by room type to a window
 * through UIManager. A sync reply sets RevTeam and a close reply clears it, so IsInTeam and
 * TeamReadyUI see whichever of the two came last.
 */
using System;
using ProtoBuf;
using U3D_Render;
/// <summary>  
/// 组队玩法网络协议  
/// </summary>  
class TeamWorkNet
{
    /// <summary>  
    /// 职业战士    
    /// </summary>      
    public bool bIfFighter = false;

    /// <summary>  
    /// 职业刺客     
    /// </summary>    
    public bool bIfAssassin = false;

    /// <summary>  
    /// 职业法师    
    /// </summary> 
    public bool bIfMage = false;

    /// <summary>
    /// Set true on every sync, set false on close, and recomputed by JudgeIfInTeam.
    /// </summary>
    public bool bIfInTeam = false;

    /// <summary>
    /// Overwritten by each sync and reset to PPVE on close. The UI passes it as the room type for
    /// leave, ready and start requests.
    /// </summary>
    public ProtoCmd.RoomType TeamType=ProtoCmd.RoomType.RoomType_PPVE;

    public int iInTeamId=0;

    /// <summary>
    /// The latest sync from the server; null means no room. It still holds the previous sync while
    /// a new one is compared in judgeIfTeamateJoinOrLeave.
    /// </summary>
    public ProtoCmd.RspSyncRoomCmd RevTeam = null;

	public int iTargetTeamId=0;

    public ProtoCmd.RoomType TargetTeamType = ProtoCmd.RoomType.RoomType_PPVE;

    /// <summary>
    /// The room IfGoNextStep joins after leaving the current one.
    /// </summary>
    public int iWantToInTeamId = 0;
	
	/// <summary>
    /// 单件实例
    /// </summary>
    private static TeamWorkNet Instance = null;
	
	/// <summary>
    /// 取得单件实例
    /// </summary>
    public static TeamWorkNet GetInstance()
    {
        // Created on the first call; later calls return the same object.
        if (Instance == null)
        {
            Instance = new TeamWorkNet();
        }
        return Instance;
    }

    /// <summary>  
    /// 初始化   
    /// </summary>   
    public void Init()
    {
        // Without the service it logs and returns with no handler registered, so replies go
        // unhandled until Init is called again once the network is up.
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }

        GameNetwork.m_service.RegParseFun(SetTeamReadyWindow, ProtoCmd.CmdNumber.RspSyncRoomCmd_S);
        GameNetwork.m_service.RegParseFun(GetWorldTeam, ProtoCmd.CmdNumber.RspGetRoomListCmd_S);
        GameNetwork.m_service.RegParseFun(GetTeamShutMsg, ProtoCmd.CmdNumber.RspCloseRoomCmd_S);
        GameNetwork.m_service.RegParseFun(GetAllTeamLoading, ProtoCmd.CmdNumber.RspStartRoomCmd_S);
        GameNetwork.m_service.RegParseFun(GetTeamLoadingUIShutMsg, ProtoCmd.CmdNumber.RspCancelRoomCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveOtherWorldRankList, ProtoCmd.CmdNumber.SendOtherWorldScoreRankListCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveBattleScoreRankList, ProtoCmd.CmdNumber.SendBattleScoreRankListCmd_S);
        // The reply id is the world boss hurt rank reply of CmdNumber.
        GameNetwork.m_service.RegParseFun(OnReceiveWorldBossRankList, (ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.RspWorldBossHurtRankCmd_S);
    }
    /// <summary>  
    ///  判断是否在队伍中
    /// </summary> 
    public bool IsInTeam()
    {
        // Tests only RevTeam, not bIfInTeam, which JudgeIfInTeam can set on its own.
        return RevTeam != null ? true : false;
    }

    public void RequestOtherWorldRankList()
    {
        ProtoCmd.GetOtherWorldRankListClientCmd cmd = new ProtoCmd.GetOtherWorldRankListClientCmd();
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.GetOtherWorldRankListClientCmd_C, cmd);
    }
    /// <summary>  
    /// 服务器根据客户端发送消息读取数据库中 >=begin <=end的玩家数据
    ///     由于一个界面显示20个人 如果第一次从1-20  那么第二次16-35  
    ///	    协议起始点：默认从1开始计数
    /// </summary>   
    public void RequestBattlefieldRankList()
    {
        ProtoCmd.GetBattleScoreRankListClientCmd cmd = new ProtoCmd.GetBattleScoreRankListClientCmd();
        // Asks for ranks 1 through the configured WORLD_RANKING value; with a value of 20 that is
        // begin=1, end=20.
        cmd.begin = (uint)1;
        cmd.end   = (uint)GlobalValueMgr.GetInt("WORLD_RANKING");
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.GetBattleScoreRankListClientCmd_C, cmd);
    }

    public void RequestWorldBossRankList(int start,int end)
    {
        ProtoCmd.ReqWorldBossHurtRankCmd cmd = new ProtoCmd.ReqWorldBossHurtRankCmd();
        // The int arguments are cast to UInt32, so a negative value such as -1 becomes 4294967295.
        cmd.start = (UInt32)start;
        cmd.end   = (UInt32)end;

        GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.ReqWorldBossHurtRankCmd_C, cmd);
    }
	

	/// <summary>  
	/// 申请加入一个队伍 需要客户端提供队伍ID 和队伍类型 队伍类型会在进入组队区域之后分配（竞技场 or 副本）
	/// </summary> 
	public void RequestJoinTeam(uint untId,ProtoCmd.RoomType type = ProtoCmd.RoomType.RoomType_PPVE)
    {
        // No password is set here; RequestJoinTeamByCode is the variant that sends one.
        ProtoCmd.ReqJoinRoomCmd cmd = new ProtoCmd.ReqJoinRoomCmd();
        cmd.id=untId;
        cmd.type = type;
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqJoinRoomCmd_C, cmd);
	}

    /// <summary>  
    /// 单挑副本匹配
    /// </summary> 
    public void RequestSingleFb(ProtoCmd.RoomType type)
    {
        ProtoCmd.ReqSingleQueueCmd cmd = new ProtoCmd.ReqSingleQueueCmd();
        cmd.type = type;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqSingleQueueCmd_C, cmd);
    }
    /// <summary>
    /// 申请加入一个队伍 需要客户端提供队伍ID 和队伍类型 队伍类型会在进入组队区域之后分配（竞技场 or 副本）
    /// </summary>
    public void RequestJoinTeamByCode(uint untId,uint untSCode, ProtoCmd.RoomType type = ProtoCmd.RoomType.RoomType_PPVE)
    {
        ProtoCmd.ReqJoinRoomCmd cmd = new ProtoCmd.ReqJoinRoomCmd();
        cmd.id = untId;
        cmd.type = type;
        // The code travels in passwd; otherwise the message is the same one RequestJoinTeam sends.
        cmd.passwd = untSCode;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqJoinRoomCmd_C, cmd);
    }

    /// <summary>  
    /// 请求同类型队伍列表
    /// </summary> 
    public void RequestGetTeamList(ProtoCmd.RoomType type,uint untId=0)
    {
        ProtoCmd.ReqGetRoomListCmd cmd = new ProtoCmd.ReqGetRoomListCmd();
        // An id of 0, the default, is sent when no particular room is given.
        cmd.id = untId;
        cmd.type=type;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqGetRoomListCmd_C, cmd);
    }

    /// <summary>  
    /// 请求创建队伍 队员和队长都可以创建队伍 request_limit = 0 创建一个新队伍  队伍创建者都会成为队长
    /// </summary>   
    public void RequestCreateTeam(string strName, uint untOpen,uint untFightValue, uint untPassword,ProtoCmd.RoomType type, uint untReward = 1, uint untDifficulty = 1 , ProtoCmd.RoomSubType subType=ProtoCmd.RoomSubType.RoomSubType_Normal)
	{
		ProtoCmd.ReqCreateRoomCmd cmd= new ProtoCmd.ReqCreateRoomCmd();

        //初始化第二波推送内容
        if (type == ProtoCmd.RoomType.RoomType_DragonLand)
        {//如果是副本 额外创建 进入副本 职业限制，开门方式  挑战模式（普通，第二波，单挑） 奖励方式  难度
            // extra and extra2 are filled only for DragonLand. sub_type is set only for
            // SingleQueue and otherwise stays at the message's default.
            cmd.extra = untReward;
            cmd.extra2 = untDifficulty;
            if (subType == ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
            {//如果是单挑
                cmd.sub_type = subType;
            }
        }
        
        // An open room (untOpen == 1) never sends req_passwd; only the other branch copies
        // untPassword.
        if (untOpen == 1)
        {//如果是公开房间
            cmd.name = CommonTool.Utf8StringToBytes(strName);
            cmd.open = untOpen;
            cmd.type = type;
            
            if (untFightValue > 0)
            {
                // A fight value of 0 leaves req_fight unset rather than sending 0.
                cmd.req_fight = untFightValue;
            }
            //职业 队伍内部职业限制 1单人只有单职业2 双职业3三职业任意
            if (bIfAssassin && bIfFighter && !bIfMage)
            {//刺客，战士
                // The three role flags pick req_roles, with one role added per set flag; for
                // example, assassin and mage give [Mage, Assassin]. With all three set the list is
                // cleared, and with none set no branch runs and the list stays as constructed.
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Assassin);
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Fighter);
            }
            else if (bIfAssassin && !bIfFighter && bIfMage)
            {//刺客 法师
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Mage);
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Assassin);
            }
            else if (bIfAssassin && !bIfFighter && !bIfMage)
            {//刺客
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Assassin);
            }
            else if (!bIfAssassin && bIfFighter && !bIfMage)
            {//战士
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Fighter);
            }
            else if (!bIfAssassin && bIfFighter && bIfMage)
            {//战士 法师
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Fighter);
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Mage);
            }
            else if (!bIfAssassin && !bIfFighter && bIfMage)
            {//法师
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Mage);
            }
            else if (bIfAssassin && bIfFighter && bIfMage)
            {//全部 为0才能任意
                cmd.req_roles.Clear();
            }
        }
		else
		{
            cmd.name = CommonTool.Utf8StringToBytes(strName);
            cmd.open = untOpen;
            if (untFightValue > 0)
            {
                cmd.req_fight = untFightValue;
            }
            // Unlike the open branch, this one sends the password along with the same role
            // mapping.
            cmd.req_passwd = untPassword;
            cmd.type = type;

            //职业 队伍内部职业限制 1单人只有单职业2 双职业3三职业任意
            if (bIfAssassin && bIfFighter && !bIfMage)
            {//刺客，战士
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Assassin);
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Fighter);
            }
            else if (bIfAssassin && !bIfFighter && bIfMage)
            {//刺客 法师
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Mage);
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Assassin);
            }
            else if (bIfAssassin && !bIfFighter && !bIfMage)
            {//刺客
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Assassin);
            }
            else if (!bIfAssassin && bIfFighter && !bIfMage)
            {//战士
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Fighter);
            }
            else if (!bIfAssassin && bIfFighter && bIfMage)
            {//战士 法师
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Fighter);
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Mage);
            }
            else if (!bIfAssassin && !bIfFighter && bIfMage)
            {//法师
                cmd.req_roles.Add(ProtoCmd.RoleDefine.Role_Mage);
            }
            else if (bIfAssassin && bIfFighter && bIfMage)
            {//全部
                cmd.req_roles.Clear();
            }
        }

        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqCreateRoomCmd_C, cmd);
    }
    /// <summary>  
    /// 请求离开队伍
    /// </summary>  
    public void RequestLeaveTeamById(uint untId,ProtoCmd.RoomType type)
    {
        ProtoCmd.ReqForceLeaveCmd cmd = new ProtoCmd.ReqForceLeaveCmd();
        // Leaves by actor id; TeamReadyUI passes the local player's own id.
        cmd.id = untId;
        cmd.type = type;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqForceLeaveCmd_C, cmd);
    }

    /// <summary>  
    /// 请求准备
    /// </summary>  
    public void RequestGetReady(bool bIfReady, ProtoCmd.RoomType type)
    {
        ProtoCmd.ReqReadyCmd cmd = new ProtoCmd.ReqReadyCmd();
        // The same message both readies and unreadies, depending on bIfReady.
        cmd.ready = bIfReady;
        cmd.type = type;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqReadyCmd_C, cmd);

    }
    /// <summary>  
    /// 请求开始
    /// </summary>  
    public void RequestGetStart(ProtoCmd.RoomType type)
    {
        ProtoCmd.ReqStartRoomCmd cmd = new ProtoCmd.ReqStartRoomCmd();
        cmd.type = type;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqStartRoomCmd_C, cmd);
    }
    /// <summary>  
    /// 队长请求踢出队员
    /// </summary>  

    public void RequestKickTeamateBySeat(uint untSeat,ProtoCmd.RoomType type)
    {
        ProtoCmd.ReqKickMemberCmd cmd = new ProtoCmd.ReqKickMemberCmd();
        // Kicks by seat index in the room, not by player id.
        cmd.seat = untSeat;
        cmd.type = type;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqKickMemberCmd_C, cmd);
    }

    /// <summary>  
    /// 服务器请求客户端显示队伍准备界面（服务器在客户端加入队伍后，会以一定的间隔给队伍内所有成员广播最新队伍信息）
    /// </summary>   
    bool SetTeamReadyWindow(Message message)
    {
        // Handles the periodic room sync the server broadcasts to all members.
        ProtoCmd.RspSyncRoomCmd rev = (ProtoCmd.RspSyncRoomCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspSyncRoomCmd));
        // Must run before RevTeam is overwritten, because it compares the old player count with
        // the new one.
        this.judgeIfTeamateJoinOrLeave(rev);
        this.RevTeam = rev;

        // Updating TeamType here is what lets later UI requests carry the right room type.
        this.TeamType = rev.type;

        UnityEngine.Debug.Log("服务器返回了同步更新多人PVP队伍准备界面类型为"+(int)rev.type+ "   brivirix   ");	
		
		// Routes the sync to the window for the room type; MultiPVP also opens its window before
		// sending.
		if (rev.type == ProtoCmd.RoomType.RoomType_PPVE)
        {
           UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamUI, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, rev);
        }

        else if(rev.type == ProtoCmd.RoomType.RoomType_MultiPVP)
        {
            UIManager.GetInstance().ShowWndUI(EnWndID.eTeamPvPMain, true);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamPvPMain, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, rev);
        }
        else if (rev.type == ProtoCmd.RoomType.RoomType_DragonLand)
        {
            // A single-queue DragonLand room shows the matching window with no payload instead of
            // the team list.
            if (rev.room.sub_type == ProtoCmd.RoomSubType.RoomSubType_SingleQueue)//如果是单人匹配
            {//打开准备界面
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamMatching, EnWndMsgID.EwmShow_TeamMatchUI, null);
            }
            else//如果是正常组队副本
            {
                //打开查看队友组队界面
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamDragonMyTeam, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, rev);
            }
        }
        else if (rev.type == ProtoCmd.RoomType.RoomType_OtherWorld)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamMirage, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, rev);

            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamQuitDialog, EnWndMsgID.EwmQuitDialog, null);
        }
        else if (rev.type == ProtoCmd.RoomType.RoomType_DragonLand)
        { 
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamGuild, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, rev);
        }

        // Set on any sync, whatever its type; the team tip is then refreshed from the new RevTeam.
        this.bIfInTeam = true;
        this.JudgeIfDisplayTeamTip();
        return true;
    }
    bool GetWorldTeam(Message message)
    {
        // Forwards the room list reply to the list view of the window for its room type.
        ProtoCmd.RspGetRoomListCmd rev = (ProtoCmd.RspGetRoomListCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspGetRoomListCmd));

        if (rev.type == ProtoCmd.RoomType.RoomType_PPVE)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamUI, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM_LIST, rev);
        }
        else if(rev.type == ProtoCmd.RoomType.RoomType_MultiPVP)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamPvPMain, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM_LIST, rev);
        }
        else if (rev.type == ProtoCmd.RoomType.RoomType_DragonLand)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamDragonMyTeam, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM_LIST, rev);
        }
        else if (rev.type == ProtoCmd.RoomType.RoomType_OtherWorld)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamMirage, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM_LIST, rev);
        }
        else if (rev.type == ProtoCmd.RoomType.RoomType_DragonLand)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamGuild, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM_LIST, rev);
        }
        return true;
    }
    bool GetTeamShutMsg(Message message)
    {
        ProtoCmd.RspCloseRoomCmd rev = (ProtoCmd.RspCloseRoomCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspCloseRoomCmd));
        // Clears the room state before notifying windows, so IsInTeam is already false when they
        // react.
        this.RevTeam = null;
        this.TeamType = ProtoCmd.RoomType.RoomType_PPVE;
        if (rev.type == ProtoCmd.RoomType.RoomType_PPVE)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamUI, EnWndMsgID.MSG_TEAMP_CANCEL_UI, null);
        }
        else if(rev.type == ProtoCmd.RoomType.RoomType_MultiPVP)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamPvPMain, EnWndMsgID.MSG_TEAMP_CANCEL_UI, null);
        }
        else if (rev.type == ProtoCmd.RoomType.RoomType_DragonLand)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamDragonMyTeam, EnWndMsgID.MSG_TEAMP_CANCEL_UI, null);
            // A closed DragonLand room also hides the matching window, which covers the
            // single-queue case.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamMatching, EnWndMsgID.EwmHide_TeamMatchUI, null);
        }
        else if (rev.type == ProtoCmd.RoomType.RoomType_OtherWorld)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamMirage, EnWndMsgID.MSG_TEAMP_CANCEL_UI, null);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamQuitDialog, EnWndMsgID.EwmQuitDialog, null);
        }

        else if (rev.type == ProtoCmd.RoomType.RoomType_DragonLand)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamGuild, EnWndMsgID.MSG_TEAMP_CANCEL_UI, null);
            
        }
        this.bIfInTeam = false;
        // Removes the tip that JudgeIfDisplayTeamTip showed.
        TipsMessageMgr.GetInstance().DestroyTeamTip();
        return true;
    }
    bool GetAllTeamLoading(Message message)
    {
        // On start, each room type hides whatever window UILogicMgr reports as current, shows that
        // type's team window, and tells it loading has begun.
        ProtoCmd.RspStartRoomCmd rev = (ProtoCmd.RspStartRoomCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspStartRoomCmd));

        if (rev.type == ProtoCmd.RoomType.RoomType_DragonLand)
        {
            UIManager.GetInstance().HideWndUI(UILogicMgr.GetInstance().m_curShowWnId, false);
            UIManager.GetInstance().ShowWndUI(EnWndID.eTeamDragonMyTeam);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamDragonMyTeam, EnWndMsgID.MSG_TEAMP_START_GOING, null);
        }
        else if(rev.type == ProtoCmd.RoomType.RoomType_PPVE)
        {
            UIManager.GetInstance().HideWndUI(UILogicMgr.GetInstance().m_curShowWnId, false);
            UIManager.GetInstance().ShowWndUI(EnWndID.eTeamUI);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamUI, EnWndMsgID.MSG_TEAMP_START_GOING, null);
        }
        else if (rev.type == ProtoCmd.RoomType.RoomType_MultiPVP)
        {
            UIManager.GetInstance().HideWndUI(UILogicMgr.GetInstance().m_curShowWnId, false);
            UIManager.GetInstance().ShowWndUI(EnWndID.eTeamPvPMain);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamPvPMain, EnWndMsgID.MSG_TEAMP_START_GOING, null);
        }
        else if (rev.type == ProtoCmd.RoomType.RoomType_OtherWorld)
        {
            UIManager.GetInstance().HideWndUI(UILogicMgr.GetInstance().m_curShowWnId, false);
            UIManager.GetInstance().ShowWndUI(EnWndID.eTeamMirage);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamMirage, EnWndMsgID.MSG_TEAMP_START_GOING, null);
        }

        else if (rev.type == ProtoCmd.RoomType.RoomType_DragonLand)
        {
            UIManager.GetInstance().HideWndUI(UILogicMgr.GetInstance().m_curShowWnId, false);
            UIManager.GetInstance().ShowWndUI(EnWndID.eTeamGuild);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamGuild, EnWndMsgID.MSG_TEAMP_START_GOING, null);
        }

        return true;
    }
    bool GetTeamLoadingUIShutMsg(Message message)
    {
        // A cancelled start sends TO_LOW_JOIN to the room type's window; DragonLand also hides the
        // matching window.
        ProtoCmd.RspCancelRoomCmd rev = (ProtoCmd.RspCancelRoomCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspCancelRoomCmd));
        UnityEngine.Debug.Log("服务器返回的取消多人队伍PVP匹配的消息类型为" + (int)rev.type+ "   brivirix   ");
        if (rev.type == ProtoCmd.RoomType.RoomType_DragonLand)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamDragonMyTeam, EnWndMsgID.MSG_TEAMP_TO_LOW_JOIN, null);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamMatching, EnWndMsgID.EwmHide_TeamMatchUI, null);
        }
        else if(rev.type== ProtoCmd.RoomType.RoomType_PPVE)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamUI, EnWndMsgID.MSG_TEAMP_TO_LOW_JOIN, null);
        }
        else if (rev.type == ProtoCmd.RoomType.RoomType_MultiPVP)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamPvPMain, EnWndMsgID.MSG_TEAMP_TO_LOW_JOIN, null);
        }
        else if (rev.type == ProtoCmd.RoomType.RoomType_OtherWorld)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamMirage, EnWndMsgID.MSG_TEAMP_TO_LOW_JOIN, null);            
        }

        else if (rev.type == ProtoCmd.RoomType.RoomType_DragonLand)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamGuild, EnWndMsgID.MSG_TEAMP_TO_LOW_JOIN, null);
        }

        return true;
    }

    /// <summary>
    /// Resets bIfInTeam, then sets it only when rev exists, its type equals the requested type, and
    /// one player's decoded name matches the local player's. A null rev or a different type gives
    /// false.
    /// </summary>
    public bool JudgeIfInTeam(ProtoCmd.RspSyncRoomCmd rev,ProtoCmd.RoomType type)
    {
        this.bIfInTeam = false;
        if (rev != null && type == rev.type)
        {
            FightProp player = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
            string strSelfName = player.name;
            int iNum = rev.room.players.Count;
            for (int i = 0; i < iNum; i++)
            {
                if (strSelfName == CommonTool.Utf8BytesToString(rev.room.players[i].name))
                {
                    this.bIfInTeam = true;
                }
            }
        }
        return bIfInTeam;
    }

    bool OnReceiveBattleScoreRankList(Message message)
    {
        ProtoCmd.SendBattleScoreRankListCmd rev = (ProtoCmd.SendBattleScoreRankListCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.SendBattleScoreRankListCmd));
        // Forwards only the data list, not the whole reply.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eBattlefieldRank, EnWndMsgID.WM_INIT_BATTLE_RANK, rev.data);
        return true;
    }

    bool OnReceiveOtherWorldRankList(Message message)
    {
        ProtoCmd.SendOtherWorldScoreRankListCmd rev = (ProtoCmd.SendOtherWorldScoreRankListCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.SendOtherWorldScoreRankListCmd));
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionOtherWorldRank, EnWndMsgID.WND_MSG_ROLE_TEAM_OTHER_WORLD_RANK_LIST, rev.data);
        return true;
    }

    bool OnReceiveWorldBossRankList(Message message)
    {
        ProtoCmd.RspWorldBossHurtRankCmd rev = (ProtoCmd.RspWorldBossHurtRankCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspWorldBossHurtRankCmd));
        // Unlike the other rank handlers, this one forwards the whole reply object.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWorldBossHurtRank, EnWndMsgID.WND_MSG_WORLDBOSS_HURT_RANK, rev);
        return true;
    }
    /// <summary>
    /// Compares the stored sync with the incoming one; on the first sync there is nothing to
    /// compare, so nothing is shown.
    /// </summary>
    void judgeIfTeamateJoinOrLeave(ProtoCmd.RspSyncRoomCmd rev)
    {
        if (this.RevTeam == null)
            return;

        // Tip 80006 when the player count drops and tip 80005 when it rises; single-queue rooms
        // show neither.
        if(this.RevTeam.room.players.Count>rev.room.players.Count && rev.room.sub_type != ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(80006);
        }
        else if(this.RevTeam.room.players.Count < rev.room.players.Count && rev.room.sub_type != ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(80005);
        }
        // With exactly three players, checks whether all are ready. Once one entry is false the
        // loop stops updating, so [true, false, true] ends false.
        if (rev.room.players.Count == 3 && rev.room.sub_type != ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
        {
            bool bIfReadyAll = true;
            for (int i = 0; i < 3; i++)
            {
                if (bIfReadyAll == true)
                {
                    bIfReadyAll = rev.room.players[i].ready;
                }
            }

            // The prompt appears only when everyone is ready and the current UI frame is not
            // active. The owner and the members get different texts, and both answers go to
            // openTeamUI.
            if (bIfReadyAll && !UIFrameMgr.GetInstance().CurUIFrameActiveSelf())
            {
                if (rev.room.owner == PlayerManager.Instance.m_uintMainActorId)
                {
                    Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true,
                        LanguageMgr.Instance.GetText("TEXT_PROMPT"),
                        LanguageMgr.Instance.GetText("BAND_TIPS_DUIZHANG"),
                        openTeamUI,
                        string.Empty,
                        string.Empty);
                }
                else
                {
                    Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true,
                        LanguageMgr.Instance.GetText("TEXT_PROMPT"),
                        LanguageMgr.Instance.GetText("BAND_TIPS_DUIYUAN"),
                        openTeamUI,
                        string.Empty,
                        string.Empty);
                }
            }
        }
    }

    void openTeamUI(MessageBox.EnButtonClick enClick)
    {
        // Only a Yes answer opens a window, chosen by the current TeamType; other types open
        // nothing.
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            if (TeamType == ProtoCmd.RoomType.RoomType_DragonLand)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eTeamGuild);
            }
            else if (TeamType == ProtoCmd.RoomType.RoomType_MultiPVP)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eTeamPvPMain);
            }
            else if (TeamType == ProtoCmd.RoomType.RoomType_DragonLand)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eTeamDragonMyTeam);
            }
        }
    }
    public void JudgeIfDisplayTeamTip()
    {
        // No tip is shown for OtherWorld or BattleField rooms or when there is no room.
        if (this.RevTeam != null && this.RevTeam.type != ProtoCmd.RoomType.RoomType_OtherWorld && this.RevTeam.type != ProtoCmd.RoomType.RoomType_BattleField)
        {
            if (this.RevTeam.room.sub_type == ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
            {
                // Only SingleQueue is passed through; every other subtype is reported as Normal.
                TipsMessageMgr.GetInstance().DisplayTeamTipByType(this.RevTeam.type, this.RevTeam.room.players.Count, this.RevTeam.room.sub_type);
            }
            else
            {
                TipsMessageMgr.GetInstance().DisplayTeamTipByType(this.RevTeam.type,this.RevTeam.room.players.Count, ProtoCmd.RoomSubType.RoomSubType_Normal);
			}
        }
    }
    public void IfGoNextStep(MessageBox.EnButtonClick enClick)
    {
        {
            // On Yes, sends a leave and then a join for iWantToInTeamId with the current type, one
            // after the other without waiting for the leave reply.
            if (enClick == MessageBox.EnButtonClick.eYes)
            {
                //请求退出当前队伍加入目标队伍
                this.RequestLeaveTeamById(PlayerManager.Instance.m_uintMainActorId, this.TeamType);
                this.RequestJoinTeam((uint)this.iWantToInTeamId, this.TeamType);
            }
        }
    }
}
