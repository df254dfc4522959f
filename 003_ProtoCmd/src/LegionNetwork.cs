/*
 * Keeps the client's copy of the player's legion, turns legion server messages into state changes
 * and window notices, and builds the outgoing legion requests. Init binds each receive handler to
 * a command number on GameNetwork.m_service. Each handler decodes its message with
 * GameNetwork.Instance.AnalysisMessage, updates fields here or in LegionMgr, PlayerManager or
 * NeoTopModel, and then messages the legion windows through UIManager. Handlers share the status,
 * Detail, the query and search dictionaries and the event log through the object returned by
 * GetInstance. Send methods only fill a command object and pass it to
 * GameNetwork.Instance.SendCmd, so any result comes back later through the registered handlers.
 */
#define FORRELEASE
using System.Collections.Generic;
using System.Text;
using JsonFx.Json;
using ProtoCmd;
using UnityEngine;

public class LegionNetwork
{

    /// <summary>
    /// Set to AlreadyIn by OnReceiveMyLegion and back to Available when the player quits, is kicked
    /// or is removed. OnReceiveLegionAccepted reads it to ignore invitations while the player is
    /// already in a legion.
    /// </summary>
    public LegionStatus PlayerLegionStatus;

    /// <summary>
    /// Every legion seen in list replies, keyed by legion id. OnReceiveLegionList replaces an entry
    /// that has the same id and removes no other entries, so the dictionary grows across replies.
    /// </summary>
    public Dictionary<uint, GuildQueryData> m_dicQueryLegion = new Dictionary<uint, GuildQueryData>();

    /// <summary>
    /// Current search results, keyed by legion id. Emptied when a search is sent and again when a
    /// search reply arrives; OnReceiveLegionList then refreshes only the ids it already holds.
    /// </summary>
    public Dictionary<uint, GuildQueryData> m_dicSearchLegion = new Dictionary<uint, GuildQueryData>();

    /// <summary>
    /// The player's own legion. OnReceiveMyLegion fills this object in place, while quitting, kicks
    /// and removal swap in a fresh LegionDetail. Code that must see those resets should read Detail
    /// again rather than keep an old reference.
    /// </summary>
    public LegionDetail Detail = new LegionDetail();

    /// <summary>
    /// Legion event log. A reply with id 0 replaces it, and any other reply is put in front of the
    /// existing entries.
    /// </summary>
    public List<GuildEventData> m_lstLegionLog = new List<GuildEventData>();

    /// <summary>
    /// The constructor is public, so other instances can exist beside the singleton. The handlers
    /// reach some state through GetInstance() and some through this, so Init should be called on
    /// the GetInstance() object for both paths to point at the same data.
    /// </summary>
    public LegionNetwork()
    {

    }


    private static LegionNetwork s_instance;

    /// <summary>
    /// Creates the instance on the first call and returns that same object on every later call.
    /// </summary>
    public static LegionNetwork GetInstance()
    {
        if (s_instance == null)
        {
            s_instance = new LegionNetwork();
        }
        return s_instance;
    }


    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        // Each call pairs a handler with a server command number. Init must run before those
        // messages arrive, or this class does not handle them.
        GameNetwork.m_service.RegParseFun(OnReceiveCreateLegionOver, CmdNumber.RspCreateGuildClientCmd_S); //RequestCreationLegion
        GameNetwork.m_service.RegParseFun(OnReceiveQuitLegion, CmdNumber.RspQuitGuildGuildClientCmd_S); //RequestQuitLegion
        GameNetwork.m_service.RegParseFun(OnReceiveMyLegion, CmdNumber.BaseDataGuildClientCmd_S); //ReceiveLegionData
        GameNetwork.m_service.RegParseFun(OnReceiveUpdateLegionMemberList, CmdNumber.UpdateMemberListGuildClientCmd_S); //ReceiveLegionMember
        GameNetwork.m_service.RegParseFun(OnReceiveDelMemberList, CmdNumber.DelMemberListGuildClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveLegionApplicantList, CmdNumber.PlayerApply2OfficerGuildClientCmd_S); //ReceiveLegionApplicationList
        GameNetwork.m_service.RegParseFun(OnReceiveLegionList, CmdNumber.ReplyGuildListGuildClientCmd_S); //ReceiveLegionList
        GameNetwork.m_service.RegParseFun(OnSearchLegionResult, CmdNumber.RspGuildFindGuildClientCmd_S); //ReceiveSearchResult
        GameNetwork.m_service.RegParseFun(OnReceiveAddLegionSuccess, CmdNumber.NoticeAddGuildSucClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveGetKicked, CmdNumber.NoticeBeKickClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveLegionAccepted, CmdNumber.RspGuildInvitePlayerCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveApplicationSuccess, CmdNumber.NoticeApplyGuildSucClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveCancelApplyLegionSuccess, CmdNumber.NoticeCancelApplyGuildSucClientCmd_S); //ReceiveCancelApplication
        GameNetwork.m_service.RegParseFun(OnReceiveViewFriendInfo, CmdNumber.ReturnViewPlayerInfoClientCmd_S); //ReceiveViewFriendInfo
        GameNetwork.m_service.RegParseFun(OnReceiveLegionNews, CmdNumber.RspEventGuildClientCmd_S); //ReceiveLegionNews
        GameNetwork.m_service.RegParseFun(OnResponseRefreshTreasureList, CmdNumber.RefreshTreasureListClientCmd_S); // ResponseLegionTreasureList
        GameNetwork.m_service.RegParseFun(OnResponseAddTreasure, CmdNumber.AddTreasureClientCmd_S); // ResponseLegionAddTreasure
        GameNetwork.m_service.RegParseFun(OnResponseDelTreasure, CmdNumber.DelTreasureClientCmd_S); // ResponseLegionDelTreasure
        GameNetwork.m_service.RegParseFun(onResponseUpdateContribute, CmdNumber.UpdateContribClientCmd_S); //ResponseLegionContribute
        GameNetwork.m_service.RegParseFun(onResponseLegionMemberList, CmdNumber.RspPlayerRankGuildClientCmd_S); //ResponseLegionMemberRank
        GameNetwork.m_service.RegParseFun(onRspLegionFinalBattleMemberInfo, CmdNumber.RspSyncMemberToClientCmd_S); //返回军团战准备阶段队伍信息
        GameNetwork.m_service.RegParseFun(onResponseNotifyWarTime, CmdNumber.RspGuildFbStateCmd_S); //返回军团战阶段
        GameNetwork.m_service.RegParseFun(onResponseGuildFightSetReady, CmdNumber.RspGuildWarSetReadyCmd_S); //返回设置军团战准备状态
        GameNetwork.m_service.RegParseFun(onRspMatchFail, CmdNumber.RspNotifyMatchFailCmd_S); //发送匹配失败信息
        GameNetwork.m_service.RegParseFun(onResponseGuildFightResult, CmdNumber.RspGuildWarResultCmd_S); //发送军团战结果信息
        GameNetwork.m_service.RegParseFun(onResponseGetGuildGroupData, CmdNumber.RspGetGuildGroupDataCmd_S); //发送军团小分组数据
        GameNetwork.m_service.RegParseFun(onResponseSomeoneJoinLegion, CmdNumber.RspJoinGuildCmd_S); //发送 有人加入军团
        GameNetwork.m_service.RegParseFun(onGetGuildScore, CmdNumber.RspGetGuildWarScoreCmd_S); //返回军团战积分

        // As the last step of Init, LegionMineMgr sets up its own network handling.
        LegionMineMgr.GetInstance().InitNetWork();
    }

    /// <summary>
    /// 服务器反馈军团战争先前40名排名信息
    /// </summary>
    /// <param name="rsp"></param>
    public void UpdateLegionFightRankingData(RspLevelRankGuildClientCmd rsp)
    {
        // Only the legion-war ranking type is handled; a reply of any other RankGuildType changes
        // nothing.
        if (rsp.type == RankGuildType.RankGuild_War)
        {
            // The list is stored in LegionMgr before any window is told, so a window that reads
            // LegionMgr on this message gets the new data. The detail window message goes out
            // unconditionally, while the fight window is checked for presence first.
            LegionMgr.Instance.m_lstLegionRank = rsp.data;//军团战比武的排名
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDetail, EnWndMsgID.WND_MSG_LEION_RANK_UPDATE, rsp.data);

            if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionFight))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionFight, EnWndMsgID.WND_MSG_LEION_RANK_UPDATE, rsp.data);
            }
        }
    }

    #region Receive

    /// <summary>
    /// 军团名
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnReceiveCreateLegionOver(Message message)
    {
        // The decoded response is not read further. Tip 1204 takes the name already cached in
        // Detail.LegionName, which OnReceiveMyLegion sets from the server's base data.
        RspCreateGuildClientCmd rsp = (RspCreateGuildClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspCreateGuildClientCmd));

        TipsMessageMgr.GetInstance().DisplayTipsById(1204, Detail.LegionName);

        return true;
    }

    /// <summary>
    /// Acknowledges the notice without reading it or changing any state.
    /// </summary>
    public bool OnReceiveAddLegionSuccess(Message message)
    {
        return true;
    }

    public bool OnReceiveQuitLegion(Message message)
    {
        // Leaving resets all the legion state the client holds here: the cached window id, status,
        // Detail, the detail window, LegionMgr's list, chat and treasure, guild attributes, the
        // shown player name and finally the legion scene.
        UILogicMgr.GetInstance().ClearCacheWndId();
        GetInstance().PlayerLegionStatus = LegionStatus.Available;
        GetInstance().Detail = new LegionDetail();
        UIManager.GetInstance().HideWndUI(EnWndID.eLegionDetail);

        LegionMgr.Instance.DeleteLegionFromList();
        LegionMgr.Instance.ClearLegionChat();
        LegionMgr.Instance.m_lstTreasure.Clear();
        // After Clear, the list reference itself is set to null, so readers of m_lstTreasure see
        // null until LegionMgr assigns it again.
        LegionMgr.Instance.m_lstTreasure = null;
        CommonAttrMgr.GetInstance().CleanGuildAttr();

        // The view is checked first, so the name refresh is skipped when there is no main actor
        // view.
        if (PlayerManager.Instance.GetMainActorView())
        {
            PlayerManager.Instance.GetMainActorView().UpdatePlayerShowName();
        }

        // Leaving the scene is the last step, after all cached legion data has been cleared.
        LegionMgr.Instance.LeaveLegionScene();

        return true;
    }

    public bool OnReceiveMyLegion(Message message)
    {
        // Marks the player as in a legion and copies the server's base data into the existing
        // Detail object, so references already holding Detail see the new values.
        BaseDataGuildClientCmd rsp = (BaseDataGuildClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(BaseDataGuildClientCmd));
        GetInstance().PlayerLegionStatus = LegionStatus.AlreadyIn;
        LegionDetail legion = GetInstance().Detail;
        legion.LegionId = rsp.data.id;
        legion.LegionLvl = (int)rsp.data.level;
        // The name and the leader name are decoded with Encoding.UTF8 directly. ares_name falls
        // back to an empty string when absent, and the notice goes through
        // CommonTool.Utf8BytesToString.
        legion.LegionName = Encoding.UTF8.GetString(rsp.data.name);
        legion.strModelName = rsp.data.ares_name == null ? string.Empty : Encoding.UTF8.GetString(rsp.data.ares_name);
        legion.m_iLimitCount = (int)rsp.data.member_limit;
        legion.exp = (int)rsp.data.exp;
        legion.LegionLeaderName = Encoding.UTF8.GetString(rsp.data.leader_name);
        legion.CreateTime = rsp.data.create_time;
        legion.m_strNotice = CommonTool.Utf8BytesToString(rsp.data.announce);
        legion.m_iRanking = (int)rsp.data.ranking;
        legion.m_iMoney = (int)rsp.data.money;

        // Called only after every field above is assigned, so it works on this reply's values.
        legion.CalculateLimitCount();

        // Money listeners receive the new value before any window refresh below.
        EventsMgr.GetInstance().TriigerEvent(GameEventType.UPDATE_LEGION_MONEY, legion.m_iMoney);

        // If the eLegionMsg window exists, the UI returns to the main city.
        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionMsg))
        {
            UIFrameMgr.GetInstance().returnToMainCity(true);
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionDetail))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDetail, EnWndMsgID.MSG_LEGION_UPDATE, null);
        }

        // IsLegionLeader is set to true only when the legion id equals the main actor id; this
        // method never sets it back to false.
        if (legion.LegionId == (long)PlayerManager.Instance.m_uintMainActorId)
        {
            NotificationManager.IsLegionLeader = true;
        }

        // Refreshes every player's name after Detail has been filled.
        PlayerManager.Instance.UpdateAllPlayerName();

        return true;
    }

    public bool OnReceiveDelMemberList(Message message)
    {
        // Members are removed one at a time, and each removal also notifies the detail window. A
        // list of 3 members therefore sends up to 3 refresh messages.
        DelMemberListGuildClientCmd ret = (DelMemberListGuildClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(DelMemberListGuildClientCmd));
        foreach (MemberData member in ret.data)
        {
            removeLegionMember(member);
        }

        return true;
    }

    /// <summary>
    /// Removes one member from Detail by id. An id that is not in the dictionary changes nothing,
    /// but the detail window is still told to refresh.
    /// </summary>
    public void removeLegionMember(MemberData info)
    {
        LegionDetail legion = GetInstance().Detail;
        int id = (int)info.id;
        if (legion.m_dicMember.ContainsKey(info.id))
        {
            legion.m_dicMember.Remove(info.id);
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionDetail))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDetail, EnWndMsgID.MSG_LEGION_STATUS_UPDATE, null);
        }
    }

    public bool OnReceiveUpdateLegionMemberList(Message message)
    {
        // Upserts each member into Detail.m_dicMember by id: an existing id is overwritten and a
        // new id is added.
        UpdateMemberListGuildClientCmd ret = (UpdateMemberListGuildClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateMemberListGuildClientCmd));
        LegionDetail legion = GetInstance().Detail;
        foreach (MemberData member in ret.data)
        {
            if (Detail.m_dicMember.ContainsKey(member.id))
            {
                Detail.m_dicMember[member.id] = member;
            }
            else
            {
                Detail.m_dicMember.Add(member.id, member);
            }
        }


        // When UpdateApplicationList returns true, the detail window and the region-info listeners
        // are refreshed. The detail window gets a further status refresh below in either case.
        if (Detail.UpdateApplicationList())
        {
            if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionDetail))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDetail, EnWndMsgID.MSG_LEGION_STATUS_UPDATE, null);
            }
            EventsMgr.GetInstance().TriigerEvent(GameEventType.UPDATE_REGION_INFO);
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionDetail))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDetail, EnWndMsgID.MSG_LEGION_STATUS_UPDATE, null);
        }

        if (PlayerManager.Instance.GetMainActorView())
        {
            PlayerManager.Instance.GetMainActorView().UpdatePlayerShowName();
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionDigOre))
        {
            // The dig-ore window is told about the member change only if it exists.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDigOre, EnWndMsgID.LegionWindow_Member_BthEnabled, null);
        }

        return true;
    }

    public bool OnReceiveLegionApplicantList(Message message)
    {
        // The server's applicant list replaces m_lstApplication as a whole rather than being
        // merged into it.
        PlayerApply2OfficerGuildClientCmd ret = (PlayerApply2OfficerGuildClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(PlayerApply2OfficerGuildClientCmd));

        GetInstance().Detail.m_lstApplication = ret.data;
        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionDetail))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDetail, EnWndMsgID.MSG_LEGION_STATUS_UPDATE, null);
        }

        EventsMgr.GetInstance().TriigerEvent(GameEventType.UPDATE_REGION_INFO);

        return true;
    }

    public bool OnSearchLegionResult(Message message)
    {
        RspGuildFindGuildClientCmd result = (RspGuildFindGuildClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspGuildFindGuildClientCmd));//送回的数据存放在m_dicSearchLegion中.并发送消息,搜索结束.
        // A search reply carries one legion, so afterwards the result set holds exactly that one
        // entry.
        m_dicSearchLegion.Clear();
        m_dicSearchLegion.Add(result.data.id, result.data);

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionMsg))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionMsg, EnWndMsgID.WND_MSG_LEGION_UPDATE_SEARCH);
        }

        return true;
    }

    public bool OnReceiveLegionList(Message message)
    {
        ReplyGuildListGuildClientCmd ret = (ReplyGuildListGuildClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ReplyGuildListGuildClientCmd));
     
        // findLegion records whether any listed legion is also among the current search results.
        bool findLegion = false;
        foreach (GuildQueryData legionData in ret.data)
        {
            // An entry with the same id is removed and added again with the new data, so the
            // dictionary keeps the latest copy of each legion.
            if (m_dicQueryLegion.ContainsKey(legionData.id))
            {
                m_dicQueryLegion.Remove(legionData.id);
                m_dicQueryLegion.Add(legionData.id, legionData);
            }
            else
            {
                m_dicQueryLegion.Add(legionData.id, legionData);
            }

            // Search results are only refreshed here, never extended; listed legions that are not
            // already in m_dicSearchLegion are not added to it.
            if (m_dicSearchLegion.ContainsKey(legionData.id))
            {//如果是在搜索公会的列表.
                m_dicSearchLegion[legionData.id] = legionData;
                findLegion = true;
            }
        }
        if (findLegion)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionMsg, EnWndMsgID.WND_MSG_LEGION_UPDATE_SEARCH);
        }
        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionMsg))
        {
            // The whole reply, not the dictionary, is passed to the window.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionMsg, EnWndMsgID.WND_MSG_LEGION_UPDATE_LIST, ret); //军团带基础资料
        }

        return true;
    }

    public bool OnReceiveApplicationSuccess(Message message)
    {
        // Logs the notice only; no state changes.
        Debug.LogError("申请军团成功");
        return true;
    }

    public bool OnReceiveCancelApplyLegionSuccess(Message message)
    {
        // Logs the notice only; no state changes.
        Debug.LogError("取消申请军团成功");
        return true;
    }

    public bool OnReceiveLegionAccepted(Message message)
    {
        RspGuildInvitePlayerCmd rsp = (RspGuildInvitePlayerCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspGuildInvitePlayerCmd));
        // The legion name is decoded before the status check, but it is used only when the
        // invitation is kept.
        string legionName = Encoding.UTF8.GetString(rsp.guild_name);
        Debug.LogError(PlayerLegionStatus);
        // When the player is not in a legion, tip 9 is shown and the inviting legion id, the
        // inviter's name and the legion name are stored in LegionMgr. sendLegionAcceptInvolve
        // later sends the stored legion id.
        if (PlayerLegionStatus != LegionStatus.AlreadyIn)
        {
            TipsMessageMgr.GetInstance().DisplayNewOperationTips(9, null);
            LegionMgr.Instance.InvovleLegionId = rsp.guild_id;
            LegionMgr.Instance.InvolvePlayerName = Encoding.UTF8.GetString(rsp.player_name);
            LegionMgr.Instance.InvolveLegionName = legionName;
        }
        return true;
    }

    public bool OnReceiveMemberRemoved(Message message)
    {
        RemoveMemberGuildClientCmd rsp = (RemoveMemberGuildClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RemoveMemberGuildClientCmd));
        // If the main actor was removed, the status and Detail are reset and a message box is
        // shown. Otherwise that member is deleted from Detail, the matching friend entry has its
        // guild set to 0, and the member and detail windows refresh.
        if (rsp.player_id == PlayerManager.Instance.m_uintMainActorId)
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, LanguageMgr.Instance.GetText("TEXT_LEAVE_LEGION"),
            LanguageMgr.Instance.GetText("TEXT_BE_KICKOUT_LEGION"));
            GetInstance().PlayerLegionStatus = LegionStatus.Available;
            GetInstance().Detail = new LegionDetail();
        }
        else
        {
            // Dictionary.Remove does nothing for an id that is absent.
            GetInstance().Detail.m_dicMember.Remove(rsp.player_id);

            // Only the first friend entry with that id is updated, and then the loop ends.
            foreach (FriendData friend in FriendUIData.GetSingleton().m_listFriendData)
            {
                if (friend.playerid == rsp.player_id)
                {
                    friend.guild = 0;
                    break;
                }
            }

            // The player id is passed to the member window as an int.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionMember, EnWndMsgID.FriendListWindow_Notice_DeleteMember, (int)rsp.player_id);

            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDetail, EnWndMsgID.MSG_LEGION_STATUS_UPDATE, null);
        }

        if (PlayerManager.Instance.GetMainActorView())
        {
            PlayerManager.Instance.GetMainActorView().UpdatePlayerShowName();
        }

        return true;
    }

    public bool OnReceiveGetKicked(Message message)
    {
        // Kick notice: tip 10 is shown, the status and Detail are reset, and the cached window id
        // is cleared. Then the legion list window is shown if it exists, and each other legion
        // window that exists is hidden.
        TipsMessageMgr.GetInstance().DisplayNewOperationTips(10, null);
        GetInstance().PlayerLegionStatus = LegionStatus.Available;
        GetInstance().Detail = new LegionDetail();

        UILogicMgr.GetInstance().ClearCacheWndId();
        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionMsg))
        {
            UIManager.GetInstance().ShowWndUI(EnWndID.eLegionMsg, true);
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionDetail))
        {
            UIManager.GetInstance().HideWndUI(EnWndID.eLegionDetail);
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eBattleDetail))
        {
            UIManager.GetInstance().HideWndUI(EnWndID.eBattleDetail);
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionDigOre))
        {
            UIManager.GetInstance().HideWndUI(EnWndID.eLegionDigOre);
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionFollowPlayer))
        {
            UIManager.GetInstance().HideWndUI(EnWndID.eLegionFollowPlayer);
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionTreasure))
        {
            UIManager.GetInstance().HideWndUI(EnWndID.eLegionTreasure);
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionLog))
        {
            UIManager.GetInstance().HideWndUI(EnWndID.eLegionLog);
        }

        // The shown name is refreshed last, after all the windows have been handled.
        if (PlayerManager.Instance.GetMainActorView())
        {
            PlayerManager.Instance.GetMainActorView().UpdatePlayerShowName();
        }

        return true;
    }
    private bool OnReceiveViewFriendInfo(Message message)
    {

        ReturnViewPlayerInfoClientCmd viewFriendByQQ = (ReturnViewPlayerInfoClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ReturnViewPlayerInfoClientCmd));
        // A reply without basedata is logged and dropped before NeoTopModel is touched.
        if (viewFriendByQQ.basedata == null)
        {
            Debug.LogError("服务器返回basedata 为 null");
            return true;
        }
        string tmpName = viewFriendByQQ.basedata.name;
        Debug.Log("好友界面查看装备LegionNetWork，好友名字：" + tmpName);
        // Stores the reply for the info panel with ShowSelfInfo set to false, so the panel is told
        // the data is not the player's own.
        NeoTopModel.GetSingleton().Inforev = viewFriendByQQ;
        NeoTopModel.GetSingleton().ShowSelfInfo = false;
        // need2CacheWnd stays true unless the legion detail window was active and has been hidden.
        // In that case the window-id and revenge-record step below is skipped.
        bool need2CacheWnd = true;
        // 如军团界面被打开，会阻挡住查看信息面板，关掉军团面板
        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionDetail))
        {
            WndBase lw = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eLegionDetail);
            if (lw.gameObject.activeSelf)
            {
                UIManager.GetInstance().HideWndUI(EnWndID.eLegionDetail);
                need2CacheWnd = false;
            }
           
        }

        //复仇记录界面是否打开
        if (need2CacheWnd)
        {
            // The front window id is read before ReturnUIFromFrame runs, and it is restored
            // afterwards only when it was eLegionMain.
            EnWndID frontWnId = UILogicMgr.GetInstance().m_curShowWnId;
            if (UIFrameMgr.GetInstance().HasUIFrame())
            {
                UIFrameMgr.GetInstance().ReturnUIFromFrame();
            }
            if (frontWnId == EnWndID.eLegionMain)
            {
                UILogicMgr.GetInstance().SetCurWnId(frontWnId);
            }

            WndBase rW = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eLegionRevengeRecord);
            // The window may not exist, so it is checked for null before its active state is read.
            if (rW != null && rW.gameObject.activeSelf)//复仇记录界面是否打开
            {
                UIManager.GetInstance().HideWndUI(EnWndID.eLegionRevengeRecord);
            }
        }

        //工会商会是否打开
        if (UIManager.GetInstance().HasUIActiveSelf)
        {
            // Both branches leave the UI frame first and end with eLegionFeats shown. With UI
            // active, the window is shown directly if the legion mall window is active, and
            // otherwise it is shown while the current UI is cached.
            UIFrameMgr.GetInstance().ReturnUIFromFrame();
            WndBase uiBaseTemp = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eMallLegion);
            if (uiBaseTemp != null && uiBaseTemp.gameObject.activeSelf)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eLegionFeats, true);
            }
            else
            {
                UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eLegionFeats);
            }


        }
        else//没有打开主城
        {
            UIFrameMgr.GetInstance().ReturnUIFromFrame();
            UIManager.GetInstance().ShowWndUI(EnWndID.eLegionFeats, true);
        }

        return true;
    }

    public bool OnReceiveLegionNews(Message message)
    {
        RspEventGuildClientCmd rsp = (RspEventGuildClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspEventGuildClientCmd));
        // An id of 0 marks a first or latest page, so the log is replaced. Any other id puts the
        // new entries in front: for example, a log [a, b] with data [c, d] becomes [c, d, a, b].
        if (rsp.id == 0)
        {//第一次或最新的军团新闻
            m_lstLegionLog.Clear();
            m_lstLegionLog.AddRange(rsp.data);
        }
        else
        {
            m_lstLegionLog.InsertRange(0, rsp.data);
        }

        // The detail, treasure and final-battle windows are all messaged after m_lstLegionLog has
        // been updated.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDetail, EnWndMsgID.MSG_LEGION_UPDATE_EVENT_LOG);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionTreasure, EnWndMsgID.LEGION_TREASURE_RECORD_REFRESH, null);

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionFinalBattle, EnWndMsgID.MSG_LEGION_UPDATE_EVENT_LOG);

        return true;
    }

    private bool OnResponseUpgradeLegionPlayerSkill(Message message)
    {
        RspUpgradePlayerSkillGuildClientCmd responseUpgradeLegionSkill = (RspUpgradePlayerSkillGuildClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspUpgradePlayerSkillGuildClientCmd));

        // The skill level is written only when the main player's props exist; the skill window is
        // notified in either case.
        FightProp fightprop = PlayerManager.Instance.GetMainPlayerProp();
        if (fightprop != null)
        {
            fightprop.m_iLegionSkillLv = (int)responseUpgradeLegionSkill.skill_level;
        }

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionSkill, EnWndMsgID.LegionSkill_Notice_Message);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionSkill, EnWndMsgID.LegionSkill_Notice_SkillLevel);
        return true;
    }

    private bool OnResponseRefreshTreasureList(Message message)
    {
        RefreshTreasureListClientCmd rsp = (RefreshTreasureListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshTreasureListClientCmd));
        // LegionMgr takes the whole reply and owns the treasure list update.
        LegionMgr.Instance.RefreshTreasureData(rsp);
        return true;
    }

    private bool OnResponseAddTreasure(Message message)
    {
        AddTreasureClientCmd rsp = (AddTreasureClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(AddTreasureClientCmd));
        // The treasure is added to LegionMgr before the storage window refreshes.
        LegionMgr.Instance.AddTreasureData(rsp.treasure);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionTreasure, EnWndMsgID.LEGION_TREASURE_STORAGE_REFRESH);
        return true;
    }

    private bool OnResponseDelTreasure(Message message)
    {
        DelTreasureClientCmd rsp = (DelTreasureClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(DelTreasureClientCmd));
        // The treasure with this thisid is deleted from LegionMgr before the storage window
        // refreshes.
        LegionMgr.Instance.DelTreasure(rsp.thisid);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionTreasure, EnWndMsgID.LEGION_TREASURE_STORAGE_REFRESH);
        return true;
    }

    private bool onResponseUpdateContribute(Message message)
    {
        UpdateContribClientCmd rsp = (UpdateContribClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateContribClientCmd));

        FightProp fightprop = PlayerManager.Instance.GetMainPlayerProp();
        // The contribution is written directly into the main player's props, and the same value is
        // then broadcast to listeners.
        fightprop.m_iLegionContribution = (int)rsp.contrib;
        EventsMgr.GetInstance().TriigerEvent(GameEventType.UPDATE_LEGION_CONTRIBUTE, (int)rsp.contrib);

        // The exclude window gets a common-attribute notice only if it exists.
        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionExclude))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionExclude, EnWndMsgID.NeoTop_Notice_CommonAttr);
        }

        return true;
    }

    /// <summary>
    /// 返回军团成员排行榜
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onResponseLegionMemberList(Message message)
    {
        RspPlayerRankGuildClientCmd rsp = (RspPlayerRankGuildClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspPlayerRankGuildClientCmd));

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionFight))
        {
            // The rank data is forwarded to the fight window only; nothing is stored here.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionFight, EnWndMsgID.WND_MSG_LEGION_FIGHT_MEMBERLIST, rsp.data);
        }

        return true;
    }

    /// <summary>
    /// 返回军团战准备阶段队伍信息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onRspLegionFinalBattleMemberInfo(Message message)
    {
        RspSyncMemberToClientCmd rsp = (RspSyncMemberToClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspSyncMemberToClientCmd));
        // The latest team data is kept in LegionMgr whether or not the final-battle window exists.
        LegionMgr.Instance.tmpFinalBattleData = rsp;

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionFinalBattle))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionFinalBattle, EnWndMsgID.WND_MSG_LEGIONFIGHT_TARGET, rsp);
        }

        return true;
    }

    /// <summary>
    /// 返回通知当前军团战所处阶段
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onResponseNotifyWarTime(Message message)
    {
        RspGuildFbStateCmd rsp = (RspGuildFbStateCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspGuildFbStateCmd));

        // All phase handling is done by LegionMgr.UpdateLegionNotifyState.
        LegionMgr.Instance.UpdateLegionNotifyState(rsp);
        return true;
    }


    /// <summary>
    /// 返回设置军团战准备状态
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onResponseGuildFightSetReady(Message message)
    {
        RspGuildWarSetReadyCmd rsp = (RspGuildWarSetReadyCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspGuildWarSetReadyCmd));

        // The ready state is updated in LegionMgr before the final-battle window is told, so the
        // window reads the new state.
        LegionMgr.Instance.UpdateReadyState(rsp);

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionFinalBattle))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionFinalBattle, EnWndMsgID.WND_MSG_LEGIONFIGHT_SETSTATE);
        }

        return true;
    }


    /// <summary>
    /// 返回军团战结果
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onResponseGuildFightResult(Message message)
    {
        RspGuildWarResultCmd rsp = (RspGuildWarResultCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspGuildWarResultCmd));
        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionFinalBattle))
        {
            // Only the succ field of the result is passed to the window.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionFinalBattle, EnWndMsgID.WND_MSG_FINAL_LEGIONWAR_OVER, rsp.succ);
        }

        return true;
    }

    /// <summary>
    /// 返回军团战未匹配到对手
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onRspMatchFail(Message message)
    {
        RspNotifyMatchFailCmd rsp = (RspNotifyMatchFailCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspNotifyMatchFailCmd));

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionFinalBattle))
        {
            // The failure notice carries no data.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionFinalBattle, EnWndMsgID.WND_MSG_LEGIONWAR_READY_FAILURED, null);
        }

        return true;
    }

    /// <summary>
    /// 返回军团战排名列表
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onResponseGetGuildGroupData(Message message)
    {
        RspGetGuildGroupDataCmd rsp = (RspGetGuildGroupDataCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspGetGuildGroupDataCmd));

        // The group data is stored in LegionMgr first, and the window only receives a refresh
        // signal with no data.
        LegionMgr.Instance.UpdateLegionGuildGroup(rsp);

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionFinalBattle))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionFinalBattle, EnWndMsgID.WND_MSG_LEGIONFIGHT_FINALLIST, null);
        }

        return true;
    }

    /// <summary>
    /// 返回 有人加入军团
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onResponseSomeoneJoinLegion(Message message)
    {
        RspJoinGuildCmd rsp = (RspJoinGuildCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspJoinGuildCmd));

        string userName = CommonTool.Utf8BytesToString(rsp.member.name);
        string legionName = string.Empty;
        // The legion name is filled only when LegionMgr reports a legion; otherwise tip 1203 gets
        // an empty string in its place.
        if (LegionMgr.Instance.HasLegion)
        {
            legionName = Detail.LegionName;
        }
        TipsMessageMgr.GetInstance().DisplayTipsById(1203, userName, legionName);

        return true;
    }

    private bool onGetGuildScore(Message message)
    {
        RspGetGuildWarScoreCmd rsp = (RspGetGuildWarScoreCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspGetGuildWarScoreCmd));

        Debug.Log("返回军团战积分." + rsp.score + "   xyz   ");
        // The score is kept in LegionMgr; it is not pushed to any window here.
        LegionMgr.Instance.untMyGuildScore = rsp.score;
        return true;
    }
    #endregion

    #region Send

    /// <summary>
    /// 获得对手的相关信息
    /// </summary>
    public void ReqLegionFightTarget()
    {
        // The request has no fields set; the command number alone asks for the opponent data.
        ReqGetOpponentInfoCmd cmd = new ReqGetOpponentInfoCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.ReqGetOpponentInfoCmd_C, cmd);//获得对手数据
    }

    /// <summary>
    /// 请求服务器发送军团战排行榜数据
    /// </summary>
    public void ReqLegionWarRankList()
    {
        ReqGetGuildGroupDataCmd cmd = new ReqGetGuildGroupDataCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.ReqGetGuildGroupDataCmd_C, cmd);
    }

    /// <summary>
    /// 向服务器申请 军团战准备状态设置
    /// </summary>
    public void LegionWarReady(bool bReady)
    {
        ReqGuildWarSetReadyCmd cmd = new ReqGuildWarSetReadyCmd();
        // true sends ready = 1, and false sends ready = 0.
        if (bReady)
            cmd.ready = 1;
        else
            cmd.ready = 0;
        Debug.Log("ready:" + cmd.ready);
        GameNetwork.Instance.SendCmd(CmdNumber.ReqGuildWarSetReadyCmd_C, cmd);
    }

    /// <summary>
    /// 申请 军团成员排行榜
    /// </summary>
    public void SendReqLegionMemberList(uint legionId)
    {
        RankList req = new RankList();
        ReqPlayerRankGuildClientCmd cmd = new ReqPlayerRankGuildClientCmd();
        // Only the legion id is set on the rank request.
        cmd.id = legionId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqPlayerRankGuildClientCmd_C, cmd);
    }

    /// <summary>
    /// 请求全服军团列表
    /// </summary>
    public void sendRequestLegionList()
    {
        ReqGuildListGuildClientCmd cmd = new ReqGuildListGuildClientCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.ReqGuildListGuildClientCmd_C, cmd);

    }

    /// <summary>
    /// 按军团ID搜索军团
    /// </summary>
    /// <param name="_name"></param>
    public void ReqSearchLegionByName(string _name, uint legionID)
    {
        // Old results are cleared as the search is sent, so m_dicSearchLegion stays empty until
        // OnSearchLegionResult stores the reply. A null or empty name leaves cmd.name unset, and
        // an id of 0 leaves cmd.id unset, so the name, the id or both can be sent.
        m_dicSearchLegion.Clear();
        ReqGuildFindGuildClientCmd cmd = new ReqGuildFindGuildClientCmd();
        if (_name != null && _name != string.Empty)
            cmd.name = CommonTool.Utf8StringToBytes(_name);
        if (legionID != 0)
            cmd.id = legionID;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqGuildFindGuildClientCmd_C, cmd);
    }

    /// <summary>
    /// 发送创建军团
    /// </summary>
    /// <param name="legionname"></param>
    public void SendCreation(string legionname, bool useCoin) //RequestCreationLegion
    {
        RequestCreateGuildClientCmd cmd = new RequestCreateGuildClientCmd();
        // The name is encoded with Encoding.UTF8 directly; useCoin maps to use_money 1, and
        // otherwise to 0.
        cmd.guild_name = Encoding.UTF8.GetBytes(legionname);
        cmd.use_money = useCoin ? 1 : 0;
        GameNetwork.Instance.SendCmd(CmdNumber.RequestCreateGuildClientCmd_C, cmd);
    }

    /// <summary>
    /// 申请添加公会
    /// </summary>
    /// <param name="names"></param>
    public void SendApplication(List<string> names) //RequestApplication
    {
        ApplyGuildGuildClientCmd cmd = new ApplyGuildGuildClientCmd();
        // All names go in one request; an empty list still sends the command, with no names.
        foreach (string str in names)
            cmd.name.Add(CommonTool.Utf8StringToBytes(str));
        GameNetwork.Instance.SendCmd(CmdNumber.ApplyGuildGuildClientCmd_C, cmd);
    }

    /// <summary>
    /// 发送取消申请加入公会
    /// </summary>
    /// <param name="legionId"></param>
    public void SendNotApply(uint legionId)
    {
        CancelApplyGuildGuildClientCmd cmd = new CancelApplyGuildGuildClientCmd();
        cmd.guild_id = legionId;
        GameNetwork.Instance.SendCmd(CmdNumber.CancelApplyGuildGuildClientCmd_C, cmd);
    }

    /// <summary>
    /// 发送离开公会
    /// </summary>
    public void SendQuitLegion() //RequestQuitLegion
    {
        QuitGuildGuildClientCmd cmd = new QuitGuildGuildClientCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.QuitGuildGuildClientCmd_C, cmd);
    }

    /// <summary>
    /// 通过名字申请加入军团
    /// </summary>
    /// <param name="name"></param>
    public void SendApplicationByName(string name)
    {
        ApplyGuildGuildClientCmd cmd = new ApplyGuildGuildClientCmd();
        // A single-name form of SendApplication; it also logs the name as an error-level message.
        cmd.name.Add(CommonTool.Utf8StringToBytes(name));
        Debug.LogError("SendApplicationByName:" + name);
        GameNetwork.Instance.SendCmd(CmdNumber.ApplyGuildGuildClientCmd_C, cmd);
    }

    /// <summary>
    /// 升级军团 
    /// </summary>
    public void SendLegionLvlUp() //ReqUpgradeLegion
    {
        ReqUpgradeGuildClientCmd cmd = new ReqUpgradeGuildClientCmd();
        // The request has no fields set; the command number alone asks for the upgrade.
        GameNetwork.Instance.SendCmd(CmdNumber.ReqUpgradeGuildClientCmd_C, cmd);
    }

    public void SendCrotribLegion()//ReqContributeLegion
    {

    }

    public void SendAcceptApplication(List<uint> ids, bool accept) //RequestAcceptMember
    {
        AcceptPlayerGuildClientCmd cmd = new AcceptPlayerGuildClientCmd();
        // All the ids share one agree flag, so accepting some players and rejecting others takes
        // separate calls.
        cmd.player_id.AddRange(ids);
        cmd.agree = accept;

        GameNetwork.Instance.SendCmd(CmdNumber.AcceptPlayerGuildClientCmd_C, cmd);
    }

    public void SendKickRequest(uint id) //RequestKickMember
    {
        KickMemberGuildClientCmd cmd = new KickMemberGuildClientCmd();
        // Only the target player's id is sent.
        cmd.player_id = id;
        GameNetwork.Instance.SendCmd(CmdNumber.KickMemberGuildClientCmd_C, cmd);
    }

    public void SendMakeLeader(uint id) //RequestMemberAsLeader
    {
        ChangeLeaderGuildClientCmd cmd = new ChangeLeaderGuildClientCmd();
        cmd.player_id = id;
        GameNetwork.Instance.SendCmd(CmdNumber.ChangeLeaderGuildClientCmd_C, cmd);
    }

    /// <summary>
    /// 设置职位
    /// </summary>
    /// <param name="MemberId"></param>
    /// <param name="rank"></param>
    public void sendSetRank(uint MemberId, int rank)
    {
        ChangePositionGuildClientCmd cmd = new ChangePositionGuildClientCmd();
        cmd.player_id = MemberId;
        // rank is cast to uint; in C#'s default unchecked context, -1 would become 4294967295.
        cmd.post = (uint)rank;
        GameNetwork.Instance.SendCmd(CmdNumber.ChangePositionGuildClientCmd_C, cmd);
    }

    public void sendRequestLegionMemberInfo(uint id, string name = "")
    {
        RequestViewPlayerInfoClientCmd cmd = new RequestViewPlayerInfoClientCmd();
        cmd.playerid = id;
        // name defaults to an empty string, so a call that passes only the id sends an empty name.
        cmd.name = name;
        GameNetwork.Instance.SendCmd(CmdNumber.RequestViewPlayerInfoClientCmd_C, cmd);
    }

    public void sendRequestLegionInvolve(uint id)
    {
        InvitePlayerGuildClientCmd cmd = new InvitePlayerGuildClientCmd();
        cmd.player_id = id;
        // The invited player's id is stored in LegionMgr before the request goes out, and the
        // invitation-sent tip is shown at once, without waiting for any reply.
        LegionMgr.Instance.BeInvolvedPlayerId = id;
        GameNetwork.Instance.SendCmd(CmdNumber.InvitePlayerGuildClientCmd_C, cmd);
        TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("TEXT_INVATATION_IS_SENT"));
    }

    public void sendRequestLegionNews()
    {
        // The request body is a new GuildEventData with no fields set.
        GuildEventData cmd = new GuildEventData();
        GameNetwork.Instance.SendCmd(CmdNumber.ReqEventGuildClientCmd_C, cmd);
    }

    public void sendLegionAcceptInvolve()
    {
        AcceptInviteGuildClientCmd rsp = new AcceptInviteGuildClientCmd();
        rsp.agree = true;
        // Always sends agree = true with the legion id that OnReceiveLegionAccepted stored in
        // LegionMgr.
        rsp.guild_id = LegionMgr.Instance.InvovleLegionId;
        GameNetwork.Instance.SendCmd(CmdNumber.AcceptInviteGuildClientCmd_C, rsp);
    }

    /// <summary>
    /// 宣言，QQ
    /// </summary>
    public void ChangeLegionBaseInfo(ChangeGuildStrInfoGuildClientCmd.Type changeType, string data)
    {
        ChangeGuildStrInfoGuildClientCmd cmd = new ChangeGuildStrInfoGuildClientCmd();
        // changeType selects which text field is sent for change, and the text itself is sent as
        // UTF-8 bytes.
        cmd.type = changeType;
        cmd.str = CommonTool.Utf8StringToBytes(data);
        GameNetwork.Instance.SendCmd(CmdNumber.ChangeGuildStrInfoGuildClientCmd_C, cmd);
    }

    public void LegionUpgradeSkillLimit()
    {
    }

    public void LegionUpgradeSkill()
    {
    }

    /// <summary>
    /// 发送请求请求军团战排名
    /// </summary>
    public void SendReqLegionRanking()
    {
        ReqGetGuildWarRankClientCmd cmd = new ReqGetGuildWarRankClientCmd();
        // start is fixed at 1, and end is NeoTopModel.MAX_PLAYERS_COUNT cast to uint.
        cmd.start = 1;
        cmd.end = (uint)NeoTopModel.MAX_PLAYERS_COUNT;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqGetGuildWarRankClientCmd_C, cmd);
    }

    public void SendReqGetGuildWarScore()
    {
        ReqGetGuildWarScoreCmd cmd = new ReqGetGuildWarScoreCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.ReqGetGuildWarScoreCmd_C, cmd);
    }

    public void AppraisalTreasure(bool isUserStorage, int id)
    {
        IdentifyTreasureClientCmd cmd = new IdentifyTreasureClientCmd();
        // isUserStorage is sent as is_self, and the int id is cast to uint.
        cmd.is_self = isUserStorage;
        cmd.thisid = (uint)id;
        GameNetwork.Instance.SendCmd(CmdNumber.IdentifyTreasureClientCmd_C, cmd);
    }

    public void ContributeTresure(int id)
    {
        DonateTreasureClientCmd cmd = new DonateTreasureClientCmd();
        // The int id is cast to uint before it is sent.
        cmd.thisid = (uint)id;
        GameNetwork.Instance.SendCmd(CmdNumber.DonateTreasureClientCmd_C, cmd);
    }

    /// <summary>
    /// 请求战斗
    /// </summary>
    /// <param name="id"></param>
    public void SendLegionFightSingle(uint id)
    {
        ReqAILoginCmd cmd = new ReqAILoginCmd();
        cmd.charid = id;
        // level_id is fixed at 1000 for every request; only the character id varies.
        var levelid = 1000;
        cmd.level_id = (uint)levelid;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqAILoginCmd_C, cmd);
    }

    /// <summary>
    /// 改变军团自动接受成员状态
    /// </summary>
    /// <param name="_value"></param>
    public void SendIsAutoAcceptMember(bool _value)
    {
        ReqSetAutoJoinGuildCmd cmd = new ReqSetAutoJoinGuildCmd();
        // false maps to 0, and true maps to 1.
        cmd.auto_join = (uint)(_value == false ? 0 : 1);
        GameNetwork.Instance.SendCmd(CmdNumber.ReqSetAutoJoinGuildCmd_C, cmd);
    }

    /// <summary>
    /// 邀请玩家进入军团
    /// </summary>
    public void SendInvateToLegion(uint beInvateId)
    {
        ReqGuildInvitePlayerCmd cmd = new ReqGuildInvitePlayerCmd();
        // Only the invitee's id is sent.
        cmd.invitee_id = beInvateId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqGuildInvitePlayerCmd_C, cmd);
    }

    public void SendChangeLegionName(string _name)
    {
        ReqChangeNameCmd cmd = new ReqChangeNameCmd();
        // The legion name is sent as UTF-8 bytes, while SendChangeUserName passes its string
        // unchanged in newname.
        cmd.name = CommonTool.Utf8StringToBytes(_name);
        GameNetwork.Instance.SendCmd(CmdNumber.ReqChangeNameCmd_C, cmd);
    }
    public void SendChangeUserName(string _name)
    {
        ReqChangeCharNameClientCmd cmd = new ReqChangeCharNameClientCmd();
        cmd.newname = _name;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqChangeCharNameClientCmd_C, cmd);
    }
    #endregion
}
