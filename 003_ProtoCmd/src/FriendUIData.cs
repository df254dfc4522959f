/*
 * Keeps the client's copy of the friend system's state in one lazily created singleton and sends
 * friend requests to the server through GameNetwork. The state covers friends, recommended
 * players, news, outgoing invites, incoming applications and a name blacklist. InitNetwork must
 * run before server pushes can reach these lists, because it maps each server command number to a
 * handler. Each handler parses its message with AnalysisMessage, replaces, patches or prunes the
 * matching list by player id or news id, then refreshes windows through UIManager or fires named
 * events through EventsMgr. Requests that add friends are checked locally against the friend cap
 * first. Praise requests record whether they were bulk or single, so the later operation result
 * can pick the right tip.
 */
using System.Collections.Generic;
using UnityEngine;

public class FriendUIData
{
    /// <summary>
    /// 好友上限
    /// </summary>
    public uint m_uintMaxFriendsCount = 30;
    /// <summary>
    /// 黑名单上限（PD讨论决定取消限制）
    /// </summary>
    public uint m_uintMaxBlackCount = 30;

    /// <summary>
    /// 好友信息列表
    /// </summary>
    public List<ProtoCmd.FriendData> m_listFriendData = new List<ProtoCmd.FriendData>();
    /// <summary>
    /// 推荐玩家列表
    /// </summary>
    public List<ProtoCmd.PlayerBaseData> m_listPlayerBaseData = new List<ProtoCmd.PlayerBaseData>();
    /// <summary>
    /// 新消息列表
    /// </summary>
    public List<ProtoCmd.NewsData> m_listNewMessage = new List<ProtoCmd.NewsData>();
    /// <summary>
    /// 我的邀请列表
    /// </summary>
    public List<ProtoCmd.PlayerBaseData> m_listMyInvitingPlayerBaseData = new List<ProtoCmd.PlayerBaseData>();
    /// <summary>
    /// 我的申请列表
    /// </summary>
    public List<ProtoCmd.PlayerBaseData> m_listMyApplyPlayerBaseData = new List<ProtoCmd.PlayerBaseData>();

    /// <summary>
    /// 黑名单缓存列表(string = key = blacklistname)
    /// </summary>
    public Dictionary<string, string> m_dicBlackInfoFriend = new Dictionary<string, string>();
    #region 黑名单
    /// <summary>
    /// Uses the name as both key and value. The ContainsKey guard makes a repeated add a no-op,
    /// where Dictionary.Add would otherwise throw on a duplicate key. Matching uses the default
    /// string comparer, so it is exact and case-sensitive.
    /// </summary>
    public void AddBlackList(string name)
    {
        if (!m_dicBlackInfoFriend.ContainsKey(name))
                m_dicBlackInfoFriend.Add(name, name);
    }

    /// <summary>
    /// Removing a name that is not in the blacklist does nothing.
    /// </summary>
    public void RemoveBlackList(string name)
    {
        if (m_dicBlackInfoFriend.ContainsKey(name))
                m_dicBlackInfoFriend.Remove(name);
    }

    /// <summary>
    /// Exact, case-sensitive lookup in the same dictionary that AddBlackList fills.
    /// </summary>
    public bool CheckInBlackList(string name)
    {
        return m_dicBlackInfoFriend.ContainsKey(name);
    }
    #endregion

    /// <summary>
    /// Passed to tip 19007 when a gift result succeeds in OnRevOperateResult, and reset to 0 there.
    /// </summary>
    public int closeValue = 0;//送花成功的时候会扣除亲密度

    /// <summary>
    /// Created on the first GetSingleton call, so every caller shares the same lists.
    /// </summary>
    private static FriendUIData instance = null;

    /// <summary>
    /// Overwritten with the payload of each per-friend update message, whether or not that friend
    /// was already in the list.
    /// </summary>
    private ProtoCmd.FriendData f_lastUpdateFriend;

    /// <summary>
    /// Compares the current friend count with the cap, which is 30 until a full refresh replaces it
    /// with the server's max_friend. For example, with a cap of 30, 29 friends allow an invite and
    /// 30 do not. An empty list always passes, and a cap of 0 always fails.
    /// </summary>
    public bool CheckCanAddFriend()
    {
        if (m_listFriendData.Count >= m_uintMaxFriendsCount)
            return false;
        return true;
    }


    /// <summary>
    /// Creates the instance on the first call only; every later call returns that same object.
    /// </summary>
    public static FriendUIData GetSingleton()
    {
        if (instance == null)
        {
            instance = new FriendUIData();
        }
        
        return instance;
    }

    /// <summary>
    /// 请求玩家推荐列表
    /// </summary>
    public void OnRequestPlayerList()
    {
        ProtoCmd.RequestRecommendFriendClientCmd cmd = new ProtoCmd.RequestRecommendFriendClientCmd();
        // The request carries the main player's uid. The recommended list itself changes only when
        // a recommend refresh, a recommend deletion or a full refresh is handled.
        cmd.playerid = PlayerManager.Instance.GetMainPlayerProp().uid;

        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestRecommendFriendClientCmd_C, cmd);
    }

    /// <summary>
    /// 取消邀请好友
    /// </summary>
    public void OnRequestCancelInvitingFriend(uint playerid)
    {
        // Nothing is removed locally here. m_listMyInvitingPlayerBaseData shrinks only when a
        // DelFriendInviteClientCmd_S message is handled.
        ProtoCmd.CancelFriendInviteClientCmd cmd = new ProtoCmd.CancelFriendInviteClientCmd();
        cmd.playerid = playerid;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.CancelFriendInviteClientCmd_C, cmd);
    }

    /// <summary>
    /// 根据 id 查看玩家信息，玩家信息0是自己，1是朋友
    /// </summary>
    public void OnRequestViewPlayerInfoByID(uint id)
    {
        // Sends only the id. OnRevViewFriendInfo handles the ReturnViewPlayerInfoClientCmd_S
        // messages.
        ProtoCmd.RequestViewPlayerInfoClientCmd cmd = new ProtoCmd.RequestViewPlayerInfoClientCmd();
        cmd.playerid = id;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestViewPlayerInfoClientCmd_C, cmd);
    }

    /// <summary>
    /// 通过角色名邀请玩家成为好友
    /// </summary>
    /// <param name="name"></param>
    public void OnRequestAddFriendByName(string name)
    {
        // The friend cap is checked on the client, so no request leaves once the list is full. Tip
        // 19008 is shown instead.
        if (CheckCanAddFriend())
        {
            ProtoCmd.FriendInviteClientCmd cmd = new ProtoCmd.FriendInviteClientCmd();
            // playerid is sent as 0, and the target is given only by playername.
            cmd.playerid = 0;
            cmd.playername = name;
            GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.FriendInviteClientCmd_C, cmd);
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(19008);
        }

    }

    /// <summary>
    /// 根据输入的名称搜索指定的玩家信息。
    /// </summary>
    /// <param name="playerName"></param>
    public void OnRequestSearchFriend(string playerName)
    {
        ProtoCmd.FindPlayerClientCmd cmd = new ProtoCmd.FindPlayerClientCmd();
        cmd.playername = playerName;

        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.FindPlayerClientCmd_C, cmd);
    }

    /// <summary>
    /// 从推荐名单添加好友
    /// </summary>
    public void OnRequestAddAllRecomendList()
    {
        // Only is_auto is set; no player id or name is filled in, so the request names no single
        // target.
        if (CheckCanAddFriend())
        {
            ProtoCmd.FriendInviteClientCmd cmd = new ProtoCmd.FriendInviteClientCmd();
            cmd.is_auto = true;
            GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.FriendInviteClientCmd_C, cmd);
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(19008);
        }
    }

    /// <summary>
    /// 从推荐名单添加好友
    /// </summary>
    /// <param name="id"></param>
    public void OnRequestAddFriendByID(uint id)
    {
        // Names the target by id only, with an empty name and is_auto off. This mirrors the
        // by-name path.
        if (CheckCanAddFriend())
        {
            ProtoCmd.FriendInviteClientCmd cmd = new ProtoCmd.FriendInviteClientCmd();
            cmd.playerid = id;
            cmd.playername = string.Empty;
            cmd.is_auto = false;

            GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.FriendInviteClientCmd_C, cmd);
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(19008);
        }
    }

    /// <summary>
    /// 回复
    /// </summary>
    /// <param name="playerid"></param>
    /// <param name="isAgree"></param>
    public void ReplyAddFriendClient(uint playerid, bool isAgree)
    {
        // Only an agreement is blocked at the cap. For example, at 30 of 30 friends a refusal
        // (isAgree false) is still sent, while an agreement shows tip 19008 and returns.
        if (!CheckCanAddFriend() && isAgree)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(19008);
            return;
        }
        ProtoCmd.AgreeFriendApplyClientCmd cmd = new ProtoCmd.AgreeFriendApplyClientCmd();
        cmd.playerid = playerid;
        cmd.is_agree = isAgree;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.AgreeFriendApplyClientCmd_C, cmd);
    }

    /// <summary>
    /// 根据ID删除好友
    /// </summary>
    /// <param name="id"></param>
    public void OnRequestDeleteFriendById(uint id)
    {
        // The local friend list is not touched here. An entry leaves m_listFriendData only when
        // OnRevDelFriendResult handles the server's result.
        ProtoCmd.RequestDelFriendClientCmd cmd = new ProtoCmd.RequestDelFriendClientCmd();
        cmd.playerid = id;

        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestDelFriendClientCmd_C, cmd);
    }

    /// <summary>
    /// 删除根据名字删除好友
    /// </summary>
    /// <param name="name"></param>
    public void OnRequestDeleteFriendByName(string name)
    {
        // Same command as the by-id delete, but only playername is filled in.
        ProtoCmd.RequestDelFriendClientCmd cmd = new ProtoCmd.RequestDelFriendClientCmd();
        cmd.playername = name;

        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestDelFriendClientCmd_C, cmd);
    }
    /// <summary>
    /// Set by the two praise requests and read by OnRevOperateResult to choose between the bulk tip
    /// and the single-name tip.
    /// </summary>
    private bool b_isAllPraise = false;
    /// <summary>
    /// Filled only by a single praise; a bulk praise leaves the previous name in place.
    /// </summary>
    private string strPraiseName = string.Empty;
    /// <summary>
    /// 点赞指定新闻
    /// </summary>
    /// <param name="newsID"></param>
    public void OnRequestPraiseFriend(uint newsID,ProtoCmd.NewsData data)
    {
        ProtoCmd.PraiseClientCmd cmd = new ProtoCmd.PraiseClientCmd();
        // The news id goes to the server, while data is used only to extract the name for the
        // result tip.
        cmd.news_id = newsID;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.PraiseClientCmd_C, cmd);
        b_isAllPraise = false;
        // Takes the second token of the news text split on single spaces. For example, "x Alice
        // liked" gives "Alice".
        strPraiseName = data.text.Split(' ')[1];
    }

    /// <summary>
    /// 点赞所有新闻
    /// </summary>
    public void OnRequestPraiseFriendAuto()
    {
        ProtoCmd.PraiseClientCmd cmd = new ProtoCmd.PraiseClientCmd();
        cmd.is_auto = true;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.PraiseClientCmd_C, cmd);
        // Marks the pending praise as bulk, so the success tip 19016 is shown instead of the one
        // that carries a name.
        b_isAllPraise = true;
    }

    /// <summary>
    /// 根据名字赠送礼物
    /// </summary>
    /// <param name="itemID"></param>
    /// <param name="count"></param>
    public void OnRequestSendGiftToFriend(string playerName, uint itemID, uint count = 1)
    {
        // Identifies the recipient by name; the count defaults to 1.
        ProtoCmd.PresentGiftClientCmd cmd = new ProtoCmd.PresentGiftClientCmd();
        cmd.playername = playerName;
        cmd.gift_baseid = itemID;
        cmd.num = count;

        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.PresentGiftClientCmd_C, cmd);
    }

    /// <summary>
    /// Registers 13 handlers, one per server command number. Until this runs, incoming friend
    /// messages do not update this object. OnRevFindPlayer is not among the registered handlers.
    /// </summary>
    public void InitNetwork()
    {
        //全部好友数据
        GameNetwork.m_service.RegParseFun(OnRevAllListData, ProtoCmd.CmdNumber.RefreshFriendListClientCmd_S);
        
        //推荐名单数据
        GameNetwork.m_service.RegParseFun(OnRevGetPlayerListData, ProtoCmd.CmdNumber.RefreshRecommendFriendClientCmd_S);
        //添加好友操作结果
        GameNetwork.m_service.RegParseFun(OnRevOperateResult, ProtoCmd.CmdNumber.RespondFriendOperateClientCmd_S);
        //删除好友
        GameNetwork.m_service.RegParseFun(OnRevDelFriendResult, ProtoCmd.CmdNumber.ResultDelFriendClientCmd_S);
        //获取一个新闻
        GameNetwork.m_service.RegParseFun(OnRevUpdataNewsData, ProtoCmd.CmdNumber.UpdateNewsDataClientCmd_S);
        //获取单个好友信息
        GameNetwork.m_service.RegParseFun(OnRevUpdateFriendData, ProtoCmd.CmdNumber.UpdateFriendDataClientCmd_S);
        //查看好友信息, 给GM查看玩家信息用的
        GameNetwork.m_service.RegParseFun(OnRevViewFriendInfo, ProtoCmd.CmdNumber.ReturnViewPlayerInfoClientCmd_S);
        //接收到好友申请 BG
        GameNetwork.m_service.RegParseFun(OnRevReceiveAddFriend, ProtoCmd.CmdNumber.AddFriendApplyClientCmd_S);
        //接收到邀请添加好友的数据 BG
        GameNetwork.m_service.RegParseFun(OnRevMyInviteAddFriend, ProtoCmd.CmdNumber.AddFriendInviteClientCmd_S);

        //收到删除好友申请
        GameNetwork.m_service.RegParseFun(OnRevReceiveDelFriendApply, ProtoCmd.CmdNumber.DelFriendApplyClientCmd_S);
        //收到删除邀请
        GameNetwork.m_service.RegParseFun(OnRevReceiveDelFriendInvite, ProtoCmd.CmdNumber.DelFriendInviteClientCmd_S);
        //收到删除推荐好友消息
        GameNetwork.m_service.RegParseFun(OnRevReceiveDelRecommend, ProtoCmd.CmdNumber.DelRecommendFriendClientCmd_S);
        //收到删除赞
        GameNetwork.m_service.RegParseFun(OnRevReceiveDelPraiseNews, ProtoCmd.CmdNumber.DeleteNewsClientCmd_S);
    }

    /// <summary>
    /// Scans the application list for the player id and keeps the last match. It removes the entry
    /// after the loop, because removing from a List during foreach would throw
    /// InvalidOperationException.
    /// </summary>
    private bool OnRevReceiveDelFriendApply(Message message)
    {
        ProtoCmd.DelFriendApplyClientCmd cmd = (ProtoCmd.DelFriendApplyClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.DelFriendApplyClientCmd));
        Debug.Log("OnRevReceiveDelFriendApply  curCount:" + m_listMyApplyPlayerBaseData.Count);
        ProtoCmd.PlayerBaseData testData = null;
        foreach (ProtoCmd.PlayerBaseData a in m_listMyApplyPlayerBaseData)
        {
            if(a.playerid == cmd.playerid)
            {
                testData = a;
            }
        }
        if(testData != null)
        {
            m_listMyApplyPlayerBaseData.Remove(testData);
        }
        // Clears any tip tied to this player, such as the one OnRevReceiveAddFriend opens, using
        // the id cast to int.
        TipsMessageMgr.GetInstance().DestroyTipInfoByPlayerId((int)cmd.playerid);
        // Both windows and the UPDATE_FRIEND_APPLICATION listeners are refreshed even when no
        // entry matched.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Apply, EnWndMsgID.FRIEND_AGREE_INIT_LIST, m_listMyApplyPlayerBaseData);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriendInfo, EnWndMsgID.FRIEND_INFO_UPDATE_APPLY_AND_INVITE, null);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_FRIEND_APPLICATION");
        return true;
    }

    /// <summary>
    /// Same match-then-remove pattern as the application deletion, applied to the outgoing invite
    /// list, with no tip or event.
    /// </summary>
    private bool OnRevReceiveDelFriendInvite(Message message)
    {
        ProtoCmd.DelFriendInviteClientCmd cmd = (ProtoCmd.DelFriendInviteClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.DelFriendInviteClientCmd));
        ProtoCmd.PlayerBaseData testData = null;
        foreach (ProtoCmd.PlayerBaseData a in m_listMyInvitingPlayerBaseData)
        {
            if (a.playerid == cmd.playerid)
            {
                testData = a;
            }
        }
        if (testData != null)
        {
            m_listMyInvitingPlayerBaseData.Remove(testData);
        }
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Invite, EnWndMsgID.FRIEND_INVITE_INIT_LIST, m_listMyInvitingPlayerBaseData);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriendInfo, EnWndMsgID.FRIEND_INFO_UPDATE_APPLY_AND_INVITE, null);
        return true;
    }

    /// <summary>
    /// Removes the player from the recommended list. It then refreshes AddFriendUI directly through
    /// its static reference, and only when that reference is non-null.
    /// </summary>
    private bool OnRevReceiveDelRecommend(Message message)
    {
        ProtoCmd.DelRecommendFriendClientCmd cmd = (ProtoCmd.DelRecommendFriendClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.DelRecommendFriendClientCmd));
        ProtoCmd.PlayerBaseData testData = null;
        Debug.LogError("OnRevReceiveDelRecommend" + cmd.playerid);
        foreach (ProtoCmd.PlayerBaseData a in m_listPlayerBaseData)
        {
            if (a.playerid == cmd.playerid)
            {
                testData = a;
            }
        }
        if (testData != null)
        {
            m_listPlayerBaseData.Remove(testData);
        }
        
        if (AddFriendUI.m_AddFriendUI != null)
        {
            AddFriendUI.m_AddFriendUI.InitAddFriendList(m_listPlayerBaseData);
        }
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriendInfo, EnWndMsgID.FRIEND_INFO_UPDATE_APPLY_AND_INVITE, null);
        return true;
    }

    /// <summary>
    /// Adds the invited player only if no entry with the same playerid exists. On a duplicate, the
    /// existing entry is kept and not replaced, but both windows are still refreshed.
    /// </summary>
    private bool OnRevMyInviteAddFriend(Message message)
    {
        ProtoCmd.AddFriendInviteClientCmd cmd = (ProtoCmd.AddFriendInviteClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.AddFriendInviteClientCmd));
        if (!m_listMyInvitingPlayerBaseData.Exists(p => p.playerid == cmd.invite_friend.playerid))
        {
            m_listMyInvitingPlayerBaseData.Add(cmd.invite_friend);
        }
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Invite, EnWndMsgID.FRIEND_INVITE_INIT_LIST, m_listMyInvitingPlayerBaseData);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriendInfo, EnWndMsgID.FRIEND_INFO_UPDATE_APPLY_AND_INVITE, null);
        return true;
    }

    /// <summary>
    /// Deduplicates the application by playerid the same way as invites. It always shows the
    /// new-operation tip with the whole command, even for a duplicate.
    /// </summary>
    private bool OnRevReceiveAddFriend(Message message)
    {
        ProtoCmd.AddFriendApplyClientCmd cmd = (ProtoCmd.AddFriendApplyClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.AddFriendApplyClientCmd));
        if (!m_listMyApplyPlayerBaseData.Exists(p => p.playerid == cmd.apply_friend.playerid))
        {
            m_listMyApplyPlayerBaseData.Add(cmd.apply_friend);
        }

        TipsMessageMgr.GetInstance().DisplayNewOperationTips((int)EnNewOperation.EnNewOperation_FriendApplication,null,cmd);
        
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Apply, EnWndMsgID.FRIEND_AGREE_INIT_LIST, m_listMyApplyPlayerBaseData);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriendInfo, EnWndMsgID.FRIEND_INFO_UPDATE_APPLY_AND_INVITE, null);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_FRIEND_APPLICATION");
        return true;
    }

    /// <summary>
    /// When the friend is already listed, it copies only guild, domestication, is_domesticate,
    /// level, online and vip into that entry; other fields keep their old values. It then returns
    /// from inside the loop, so the list is not changed while it is being enumerated.
    /// </summary>
    private bool OnRevUpdateFriendData(Message message)
    {
        ProtoCmd.UpdateFriendDataClientCmd cmd = (ProtoCmd.UpdateFriendDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateFriendDataClientCmd));
        f_lastUpdateFriend = cmd.data;
        foreach (var item in m_listFriendData)
        {
            if (cmd.data.playerid == item.playerid)
            {
                item.guild = cmd.data.guild;
                item.domestication = cmd.data.domestication;
                item.is_domesticate = cmd.data.is_domesticate;
                item.level = cmd.data.level;
                item.online = cmd.data.online;
                item.vip = cmd.data.vip;
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriendInfo, EnWndMsgID.FRIEND_INFO_INIT_LIST, m_listFriendData);
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriendInfo, EnWndMsgID.FRIEND_INFO_INIT_LIST, m_listFriendData);
                // Only the path for an existing friend tells the eCheckInfo window which player id
                // changed.
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCheckInfo, EnWndMsgID.WND_Msg_HomePage_UpdateInfoListUI, (int)cmd.data.playerid);
                EventsMgr.GetInstance().TriigerEvent("UPDATE_FRIEND_DATA");
                return true;
            }
        }
        // An id not found in the list is treated as a new friend and appended after the loop ends.
        m_listFriendData.Add(cmd.data);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriendInfo, EnWndMsgID.FRIEND_INFO_INIT_LIST, m_listFriendData);

        // This second send happens only when the eFriendInfo window exists.
        if (UIManager.GetInstance().hasWndUI(EnWndID.eFriendInfo))
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriendInfo, EnWndMsgID.FRIEND_INFO_INIT_LIST, m_listFriendData);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_FRIEND_DATA");
        return true;
    }

    /// <summary>
    /// For each id in the message, removes the first news entry with that id. The break keeps the
    /// index valid after RemoveAt. For example, ids [5,7] applied to news [5,6,7] leave [6].
    /// </summary>
    private bool OnRevReceiveDelPraiseNews(Message message)
    {
        ProtoCmd.DeleteNewsClientCmd cmd = (ProtoCmd.DeleteNewsClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.DeleteNewsClientCmd));

        foreach (var newsid in cmd.news_id)
        {
            for (int i = 0; i < m_listNewMessage.Count; i++)
            {
                if (m_listNewMessage[i].id == newsid)
                {
                    m_listNewMessage.RemoveAt(i);
                    break;
                }
            }
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eFriend_Message))
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Message, EnWndMsgID.WND_MSG_FRIEND_UPDATE_PRAISE, m_listNewMessage);

        EventsMgr.GetInstance().TriigerEvent("UPDATE_PRAISE_INFO");
        return true;
    }

    /// <summary>
    /// A news id not yet present is appended as is, even if it is already praised. For an existing
    /// id, the loop copies is_praise and text into the stored entry.
    /// </summary>
    private bool OnRevUpdataNewsData(Message message)
    {
        ProtoCmd.UpdateNewsDataClientCmd cmd = (ProtoCmd.UpdateNewsDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateNewsDataClientCmd));
        if (!m_listNewMessage.Exists(n => n.id == cmd.news.id))
        {
            m_listNewMessage.Add(cmd.news);
        }
        else
        {
            for (int i = 0; i < m_listNewMessage.Count;i++ )
            {
                if (m_listNewMessage[i].id == cmd.news.id)
                {
                    m_listNewMessage[i].is_praise = cmd.news.is_praise;
                    m_listNewMessage[i].text = cmd.news.text;
                }
                // Every praised entry is pruned here, not only the one just updated. Setting i to
                // -1 restarts the scan at index 0 after each removal. For example, updating b to
                // praised in [a,b] removes b, rescans a, and ends with [a].
                if (m_listNewMessage[i].is_praise)
                {
                    m_listNewMessage.RemoveAt(i);
                    i = -1;
                }
            }
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eFriend_Message))
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Message, EnWndMsgID.WND_MSG_FRIEND_UPDATE_PRAISE, m_listNewMessage);

        EventsMgr.GetInstance().TriigerEvent("UPDATE_PRAISE_INFO");
        return true;
    }

    /// <summary>
    /// Acts only while a PopMenuFriendInfo instance exists. It stores the reply in NeoTopModel with
    /// ShowSelfInfo off, then returns from the current frame and opens eCheckInfo.
    /// </summary>
    private bool OnRevViewFriendInfo(Message message)
    {
        ProtoCmd.ReturnViewPlayerInfoClientCmd cmd = (ProtoCmd.ReturnViewPlayerInfoClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.ReturnViewPlayerInfoClientCmd));
        if(PopMenuFriendInfo.Instance != null)
        {
            Debug.Log("好友界面查看装备FriendUIDtae，好友名字：" + cmd.basedata.name);

            #region 1.9.4需求替换为neotop界面
            NeoTopModel.GetSingleton().Inforev = cmd;
            NeoTopModel.GetSingleton().ShowSelfInfo = false;
            WndBase oObj = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eTeamWork);
            // When the eTeamWork window is active, eCheckInfo is shown with ShowWndUI. Otherwise
            // it is shown while the current UI is cached.
            if (oObj != null && oObj.gameObject.activeSelf)
            {
                UIFrameMgr.GetInstance().ReturnUIFromFrame();
                UIManager.GetInstance().ShowWndUI(EnWndID.eCheckInfo, true, false);
            }
            else
            {
                UIFrameMgr.GetInstance().ReturnUIFromFrame();
                UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eCheckInfo);
            }
            #endregion
        }

        return true;
    }

    /// <summary>
    /// A full refresh. It adopts the server's friend cap and points every list field at the
    /// message's own list objects, so later handlers change those same objects. The blacklist and
    /// the praise flags are left untouched.
    /// </summary>
    private bool OnRevAllListData(Message message)
    {
        ProtoCmd.RefreshFriendListClientCmd cmd = (ProtoCmd.RefreshFriendListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RefreshFriendListClientCmd));
        
        m_uintMaxFriendsCount = cmd.max_friend;
        m_listFriendData = cmd.friend_list;
        m_listPlayerBaseData = cmd.recommend_friend;
        m_listNewMessage = cmd.news;
        m_listMyInvitingPlayerBaseData = cmd.invite_list;
        m_listMyApplyPlayerBaseData = cmd.apply_list;
        // Both events fire before SetNewMessageList removes praised news.
        EventsMgr.GetInstance().TriigerEvent("UPDATE_PRAISE_INFO");
        EventsMgr.GetInstance().TriigerEvent("UPDATE_FRIEND_DATA");
        SetNewMessageList();
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCheckInfo, EnWndMsgID.WND_Msg_HomePage_UpdateInfoListUI,null);
        return true;
    }

    /// <summary>
    /// Removes every praised news entry. It restarts at index 0 after each removal because i is set
    /// to -1 and then incremented. For example, [p,u,p] becomes [u,p] and then [u]. An empty list
    /// is left as is.
    /// </summary>
    private void SetNewMessageList()
    {
        for (int i = 0; i < m_listNewMessage.Count; i++)
        {
            if (m_listNewMessage[i].is_praise)
            {
                m_listNewMessage.RemoveAt(i);
                i = -1;
            }
        }
    }

    /// <summary>
    /// Replaces the recommended list with the message's list. AddFriendUI is rebuilt only when its
    /// static instance exists.
    /// </summary>
    private bool OnRevGetPlayerListData(Message message)
    {
        ProtoCmd.RefreshRecommendFriendClientCmd cmd = (ProtoCmd.RefreshRecommendFriendClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RefreshRecommendFriendClientCmd));

        m_listPlayerBaseData = cmd.recommend_friend;
        if (AddFriendUI.m_AddFriendUI != null)
            AddFriendUI.m_AddFriendUI.InitAddFriendList(m_listPlayerBaseData);

        return true;
    }

    private bool OnRevFindPlayer(Message message)
    {
        return true;
    }


    /// <summary>
    /// Removes the friend whose id matches and returns at once, so the foreach never advances after
    /// the list has changed. The event fires whether or not a match is found.
    /// </summary>
    private bool OnRevDelFriendResult(Message message)
    {
        ProtoCmd.ResultDelFriendClientCmd cmd = (ProtoCmd.ResultDelFriendClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.ResultDelFriendClientCmd));

        foreach (ProtoCmd.FriendData a in m_listFriendData)
        {
            if (a.playerid == cmd.playerid)
            {
                m_listFriendData.Remove(a);
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriendInfo, EnWndMsgID.FRIEND_INFO_INIT_LIST, m_listFriendData);
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriendInfo, EnWndMsgID.FRIEND_INFO_INIT_LIST, m_listFriendData);
                EventsMgr.GetInstance().TriigerEvent("UPDATE_FRIEND_DATA");
                return true;
            }
        }
        EventsMgr.GetInstance().TriigerEvent("UPDATE_FRIEND_DATA");
        return true;
    }

    /// <summary>
    /// When ret is ERR_SUCCESS, most operation types pick a localized text that is shown afterwards
    /// through the custom form of tip 19007. Any other ret is used directly as a tip id.
    /// </summary>
    private bool OnRevOperateResult(Message message)
    {
        ProtoCmd.RespondFriendOperateClientCmd cmd = (ProtoCmd.RespondFriendOperateClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RespondFriendOperateClientCmd));

        if (cmd.ret == (uint)ProtoCmd.ErrorCode.ERR_SUCCESS)
        {
            string text = string.Empty;
            switch ((ProtoCmd.FriendOperateType)cmd.op_type)
            {
                case ProtoCmd.FriendOperateType.FriendOperateType_DelFriend:
                    text = LanguageMgr.Instance.GetText("AUTO_81");
                    break;
                case ProtoCmd.FriendOperateType.FriendOperateType_Invite:
                    text = LanguageMgr.Instance.GetText("AUTO_82");
                    break;
                case ProtoCmd.FriendOperateType.FriendOperateType_Domesticate:
                    text = LanguageMgr.Instance.GetText("AUTO_83");
                    break;
                // Shows its own tip and leaves text empty, so no second tip follows after the
                // switch.
                case ProtoCmd.FriendOperateType.FriendOperateType_DelDomesticate:
                    {
                        TipsMessageMgr.GetInstance().DisplayTipsById(19006);
                        break;
                    }

                case ProtoCmd.FriendOperateType.FriendOperateType_RecommendFriend:
                    text = LanguageMgr.Instance.GetText("AUTO_84");
                    break;
                // Adding news produces no tip.
                case ProtoCmd.FriendOperateType.FriendOperateType_AddNews:
                    break;
                case ProtoCmd.FriendOperateType.FriendOperateType_Praise:
                    //点赞
                    if (b_isAllPraise)
                    {
                        TipsMessageMgr.GetInstance().DisplayTipsById(19016);
                    }
                    else
                    {
                        TipsMessageMgr.GetInstance().DisplayTipsById(19015,strPraiseName);
                    }
                    break;
                case ProtoCmd.FriendOperateType.FriendOperateType_PresetGift:
                    // Shows the pending closeness value, resets it to 0 and tells the friend menu
                    // that the gift has finished.
                    TipsMessageMgr.GetInstance().DisplayTipsById(19007, closeValue);
                    closeValue = 0;
                    PopMenuFriendInfo.Instance.UpdateSendGiftFinish();
                    break;
            }

            if (!string.IsNullOrEmpty(text))
                TipsMessageMgr.GetInstance().DisplayTipsByCustom(19007, text);
        }
        else
        {
            // The error code itself is cast to int and used as the tip id.
            TipsMessageMgr.GetInstance().DisplayTipsById((int)cmd.ret);
        }

        return true;
    }

    /// <summary>
    /// Linear search over the friend list, comparing each playerid after casting it to int. Returns
    /// the first match, or null.
    /// </summary>
    public ProtoCmd.FriendData GetFriendByID(int playerId)
    {
        foreach (var a in m_listFriendData)
        {
            if ((int)a.playerid == playerId)
                return a;
        }
        return null;
    }
}
