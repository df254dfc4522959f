using System.Collections.Generic;

/// <summary>
/// Reaches the feature managers (BaseLogic) as a whole: refreshes the badges of a window through
/// the manager that owns it, refreshes all badges, answers whether a window's main-city icon
/// shows, and resets every manager on a switch of account or role. A window's owner is the manager
/// whose UpdatePrompt or IsShowMainIcon handles it.
/// </summary>
public class LogicMgr
{
    private static LogicMgr s_Instance;

    private List<BaseLogic> m_lstLogic = new List<BaseLogic>();

    private Dictionary<EnWndID, BaseLogic> m_dicWndLogic = new Dictionary<EnWndID, BaseLogic>();

    public static LogicMgr GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new LogicMgr();
        }
        return s_Instance;
    }

    private LogicMgr()
    {
        Add(LotteryMgr.Instance, EnWndID.eWitch_LuckJoy);
        Add(SacrificeMgr.GetInstance(), EnWndID.eSacrifice_psy);
        Add(MercenaryMgr.Instance, EnWndID.eMercenary);
        Add(MilitaryRankMgr.Instance, EnWndID.eMilitaryRank);
        Add(EquSoulManager.GetSingleton(), EnWndID.eEquSoul);
        Add(SpriteDataMgr.GetInstance(), EnWndID.eSpriter_Main, EnWndID.eSpriter_MagicFriend);
        Add(FriendMgr.Instance, EnWndID.eFriend_Main, EnWndID.eFriend_Message);
        Add(SkillDataMgr.GetInstance(), EnWndID.eSkill_Main, EnWndID.eSkill_Blood);
        Add(SeriesLoginMgr.GetInstance(), EnWndID.eSeriesLogin);
        Add(MailManager.GetInstance(), EnWndID.eMainCity_Mail);
        Add(RedPacketMgr.Instance, EnWndID.eRedPacket);
        Add(LegionMineMgr.GetInstance());
        Add(SuccinctMgr.GetInstance());
        Add(TaskDataMgr.Instance, EnWndID.eTask_Main, EnWndID.eTaskTrace);
        Add(PushLimiteMgr.GetSingleton(), EnWndID.ePushLimite);
        Add(LegionMgr.Instance, EnWndID.eLegionApplyList, EnWndID.eLegionMember, EnWndID.eLegionMail);
        Add(MallManager.GetSingleton());
        Add(ActivityMgr.Instance, EnWndID.eWorldBossInfo);
    }

    private void Add(BaseLogic logic, params EnWndID[] wndIds)
    {
        m_lstLogic.Add(logic);
        foreach (EnWndID wid in wndIds)
        {
            m_dicWndLogic[wid] = logic;
        }
    }

    /// <summary>Refreshes the window's badges through its manager and tells the windows showing them.</summary>
    public void UpdatePromptData(EnWndID wid)
    {
        BaseLogic logic;
        if (m_dicWndLogic.TryGetValue(wid, out logic))
        {
            logic.UpdatePromptByWndID(wid, true);
        }
    }

    /// <summary>Every manager refreshes the badges of its windows.</summary>
    public void UpdateAllSysSimplePrompt()
    {
        foreach (BaseLogic logic in m_lstLogic)
        {
            logic.UpdatePrompt();
        }
    }

    /// <summary>Whether the window's main-city icon shows; a window no manager owns shows it.</summary>
    public bool CheckIsShowMainIcon(EnWndID wid)
    {
        BaseLogic logic;
        if (m_dicWndLogic.TryGetValue(wid, out logic))
        {
            return logic.IsShowMainIcon(wid);
        }
        return true;
    }

    /// <summary>1 while the window's badge shows (the icon takes its highlighted form), else 0.</summary>
    public int GetMainIconState(EnWndID wid)
    {
        return PromptMgr.Instance.GetUIPrompt(wid) ? 1 : 0;
    }

    /// <summary>Every manager back to its empty state.</summary>
    public void SetDefault()
    {
        foreach (BaseLogic logic in m_lstLogic)
        {
            logic.SetDefaultData();
        }
    }
}
