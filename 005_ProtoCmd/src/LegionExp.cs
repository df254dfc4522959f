/*
 * Reads one legion level row in which ID becomes the level; the other columns give member and
 * officer limits, the experience and money needed to upgrade, and MaxHold, all as integers.
 */
using UnityEngine;
using EngineX.Utility;
using ProtoCmd;
public class LegionExp
{
    public int m_iLv;
    public int m_iMemberLimit;
    public int m_iViceChairmanNum;
    public int m_iOfficerNum;
    public int m_iNeedExp;
    public int m_iNeedMoney;
    public int m_iMaxHold;
    public LegionExp(ReadCsvTools data, int col)
    {
        m_iLv = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_iMemberLimit = int.Parse(data.GetDataByRowAndName(col, "MemberNum"));
        m_iViceChairmanNum = int.Parse(data.GetDataByRowAndName(col, "ViceChairmanNum"));
        m_iOfficerNum = int.Parse(data.GetDataByRowAndName(col, "OfficerNum"));
        m_iNeedExp = int.Parse(data.GetDataByRowAndName(col, "UpgradeExp"));
        m_iMaxHold = int.Parse(data.GetDataByRowAndName(col, "MaxHold"));
        m_iNeedMoney = int.Parse(data.GetDataByRowAndName(col, "UpgradeMoney"));
    }
}
