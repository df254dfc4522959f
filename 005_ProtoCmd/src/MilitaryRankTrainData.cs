/*
 * Reads one training stage row. ID is the stage, and Exp, GoldCost, PrestigeCost and
 * ContributionCost fill the four cost fields. Every cell must parse as an integer.
 */
using UnityEngine;
using EngineX.Utility;

public class MilitaryRankTrainData
{
    public int m_iStage;
    public int m_iCostExp;
    public int m_iCostGold;
    public int m_iCostPrestige;
    public int m_iCostContribution;

    public MilitaryRankTrainData(ReadCsvTools data, int col)
    {
        m_iStage = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_iCostExp = int.Parse(data.GetDataByRowAndName(col, "Exp"));
        m_iCostGold = int.Parse(data.GetDataByRowAndName(col, "GoldCost"));
        m_iCostPrestige = int.Parse(data.GetDataByRowAndName(col, "PrestigeCost"));
        m_iCostContribution = int.Parse(data.GetDataByRowAndName(col, "ContributionCost"));
    }

}
