/*
 * Reads one legion skill level row, mapping each cost and requirement column by name to an int
 * field.
 */
using UnityEngine;
using EngineX.Utility;
using ProtoCmd;

public class LegionSkillData
{
    public int			m_iLv;					//军团等级
    public int			m_iCostExp;				//升级消耗的军团经验
    public int			m_iCostMoney;			//升级消耗的资金
    public int			m_iLegionLv;			//等级开放需要的军团等级
    public int			m_iPlayerCostContrib;	//消耗的玩家贡献度
    public int			m_iPlayerCostMoney;		//消耗的玩家的游戏币
    public int          m_iPvpPower;            //提升的战力值
    public LegionSkillData(ReadCsvTools data, int col)
    {
        // m_iLv comes from the ID column, so rows are keyed by level. The other six columns are
        // legion exp, legion money, legion level, player contribution, player money and power.
        m_iLv = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_iCostExp = int.Parse(data.GetDataByRowAndName(col, "LegionExp"));
        m_iCostMoney = int.Parse(data.GetDataByRowAndName(col, "LegionMoney"));
        m_iLegionLv = int.Parse(data.GetDataByRowAndName(col, "LegionLevel"));
        m_iPlayerCostContrib = int.Parse(data.GetDataByRowAndName(col, "PlayerContrib"));
        m_iPlayerCostMoney = int.Parse(data.GetDataByRowAndName(col, "PlayerMoney"));
        m_iPvpPower = int.Parse(data.GetDataByRowAndName(col, "PvpPower"));
    }
}
