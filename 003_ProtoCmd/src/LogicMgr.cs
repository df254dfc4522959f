using System;
using System.Collections.Generic;

/// <summary>
/// Finds the feature manager (BaseLogic) behind each window: whether the window's main-city button shows, its
/// icon state and its badges are asked of that manager. It also refreshes all the managers' badges at once and
/// resets them all, as on a switch of account or role. A window no manager answers for always shows its button.
/// </summary>
public class LogicMgr
{
    static LogicMgr s_instance = null;

    public static LogicMgr GetInstance()
    {
        if (s_instance == null)
            s_instance = new LogicMgr();
        return s_instance;
    }

    /// <summary>
    /// The manager of each window, as the managers' own UpdatePrompt names their windows.
    /// </summary>
    readonly Dictionary<EnWndID, Func<BaseLogic>> m_dicLogic = new Dictionary<EnWndID, Func<BaseLogic>>
    {
        { EnWndID.eWitch_LuckJoy, () => LotteryMgr.Instance },
        { EnWndID.eSacrifice_psy, () => SacrificeMgr.GetInstance() },
        { EnWndID.eMercenary, () => MercenaryMgr.Instance },
        { EnWndID.eMilitaryRank, () => MilitaryRankMgr.Instance },
        { EnWndID.eEquSoul, () => EquSoulManager.GetSingleton() },
        { EnWndID.eSpriter_Main, () => SpriteDataMgr.GetInstance() },
        { EnWndID.eSpriter_MagicFriend, () => SpriteDataMgr.GetInstance() },
        { EnWndID.eFriend_Main, () => FriendMgr.Instance },
        { EnWndID.eFriend_Message, () => FriendMgr.Instance },
        { EnWndID.eSkill_Main, () => SkillDataMgr.GetInstance() },
        { EnWndID.eSkill_Blood, () => SkillDataMgr.GetInstance() },
        { EnWndID.eSeriesLogin, () => SeriesLoginMgr.GetInstance() },
        { EnWndID.eMainCity_Mail, () => MailManager.GetInstance() },
        { EnWndID.eRedPacket, () => RedPacketMgr.Instance },
        { EnWndID.eLegionDigOre, () => LegionMineMgr.GetInstance() },
        { EnWndID.eTask_Main, () => TaskDataMgr.Instance },
        { EnWndID.eTaskTrace, () => TaskDataMgr.Instance },
        { EnWndID.ePushLimite, () => PushLimiteMgr.GetSingleton() },
        { EnWndID.eLegionMember, () => LegionMgr.Instance },
        { EnWndID.eLegionApplyList, () => LegionMgr.Instance },
        { EnWndID.eLegionMail, () => LegionMgr.Instance },
        { EnWndID.eMall_Main, () => MallManager.GetSingleton() },
        { EnWndID.eActivityMall, () => MallManager.GetSingleton() },
    };

    BaseLogic GetLogic(EnWndID wid)
    {
        Func<BaseLogic> get;
        return m_dicLogic.TryGetValue(wid, out get) ? get() : null;
    }

    /// <summary>
    /// Every manager once.
    /// </summary>
    List<BaseLogic> GetAllLogic()
    {
        List<BaseLogic> lst = new List<BaseLogic>();
        foreach (Func<BaseLogic> get in m_dicLogic.Values)
        {
            BaseLogic logic = get();
            if (logic != null && !lst.Contains(logic))
                lst.Add(logic);
        }
        return lst;
    }

    public bool CheckIsShowMainIcon(EnWndID wid)
    {
        BaseLogic logic = GetLogic(wid);
        return logic == null || logic.IsShowMainIcon(wid);
    }

    /// <summary>
    /// The state of the window's main-city icon: 1 shows its second icon; 0 when no manager answers for it.
    /// </summary>
    public int GetMainIconState(EnWndID wid)
    {
        BaseLogic logic = GetLogic(wid);
        return logic == null ? 0 : logic.GetMainIconState(wid);
    }

    public void UpdatePromptData(EnWndID wid)
    {
        BaseLogic logic = GetLogic(wid);
        if (logic != null)
            logic.UpdatePromptData(wid);
    }

    /// <summary>
    /// Refreshes the badges of every manager's windows.
    /// </summary>
    public void UpdateAllSysSimplePrompt()
    {
        foreach (BaseLogic logic in GetAllLogic())
            logic.UpdatePrompt();
    }

    /// <summary>
    /// Puts every manager back to its empty state.
    /// </summary>
    public void SetDefault()
    {
        foreach (BaseLogic logic in GetAllLogic())
            logic.SetDefaultData();
    }
}
