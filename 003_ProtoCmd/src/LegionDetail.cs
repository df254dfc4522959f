using System.Collections.Generic;
using ProtoCmd;

/// <summary>
/// The player's own guild as the server last sent it: its base data, its members keyed by player id,
/// the pending applications, and the caps and upgrade costs of its level (the Legion table).
/// </summary>
public class LegionDetail
{
    public long LegionId;

    public int LegionLvl;

    public string LegionName;

    public string strModelName = string.Empty;

    public string LegionLeaderName = string.Empty;

    public string m_strNotice = string.Empty;

    public uint CreateTime;

    public int exp;

    public int m_iMoney;

    public int m_iRanking;

    /// <summary>
    /// Member cap: the server's member_limit, or the level's MemberNum when the server sends none.
    /// </summary>
    public int m_iLimitCount;

    public int m_iViceChairmanMaxCount;

    public int m_iOfficerMaxCount;

    public int m_iNeedExp;

    public int m_iNeedMoney;

    public Dictionary<uint, MemberData> m_dicMember = new Dictionary<uint, MemberData>();

    public List<MemberData> m_lstApplication = new List<MemberData>();

    public int LegionMemberNum
    {
        get { return m_dicMember.Count; }
    }

    public int ApplicationCount()
    {
        return m_lstApplication == null ? 0 : m_lstApplication.Count;
    }

    public bool HasApplication
    {
        get { return ApplicationCount() > 0; }
    }

    /// <summary>
    /// The guild can go up a level once both its experience and its funds reach the level's cost.
    /// </summary>
    public bool CanUpgrade
    {
        get { return exp >= m_iNeedExp && m_iMoney >= m_iNeedMoney; }
    }

    /// <summary>
    /// Reads the caps and the upgrade cost of the guild's level from the Legion table. A level the
    /// table lacks leaves them as they were.
    /// </summary>
    public void CalculateLimitCount()
    {
        LegionExp row;
        if (!DictMgr.GetInstance().m_dicLegionExp.TryGetValue(LegionLvl, out row))
        {
            return;
        }
        if (m_iLimitCount <= 0)
        {
            m_iLimitCount = row.m_iMemberLimit;
        }
        m_iViceChairmanMaxCount = row.m_iViceChairmanNum;
        m_iOfficerMaxCount = row.m_iOfficerNum;
        m_iNeedExp = row.m_iNeedExp;
        m_iNeedMoney = row.m_iNeedMoney;
    }

    /// <summary>
    /// Drops the applications of players who are members now; true when the list changed.
    /// </summary>
    public bool UpdateApplicationList()
    {
        if (m_lstApplication == null)
        {
            return false;
        }
        int removed = m_lstApplication.RemoveAll(app => m_dicMember.ContainsKey(app.id));
        return removed > 0;
    }
}
