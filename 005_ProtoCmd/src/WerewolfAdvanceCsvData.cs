/*
 * Reads one advance row: material id and count, money cost, two success rates, a punish rate and a
 * diamond cost, each from its named column.
 */
using UnityEngine;
using EngineX.Utility;

public class WerewolfAdvanceCsvData
{
    public uint m_uiId;
    public uint m_uiCostMaterialId;
    public int m_iCostMaterialNum;
    public int m_iConstMoney;
    public int m_iSuccessRate;                                              // 不使用材料100%Rate
    public int m_iSuccessRateWithMaterial;                                  // 使用材料100%Rate
    public int m_iPunish;                                                   // 惩罚概率
    public int m_iCostDiamond;                                              // 立即进阶消耗钻石数

    public WerewolfAdvanceCsvData(ReadCsvTools data, int nRow)
    {
        m_uiId = uint.Parse(data.GetDataByRowAndName(nRow, "ID"));
        // CostMaterialId is parsed as uint, so a negative id throws, while the count and costs are
        // signed ints.
        m_uiCostMaterialId = uint.Parse(data.GetDataByRowAndName(nRow, "CostMaterialId"));
        m_iCostMaterialNum = int.Parse(data.GetDataByRowAndName(nRow, "CostMaterialNum"));
        // CostMoney fills m_iConstMoney, and Rate fills m_iSuccessRate.
        m_iConstMoney = int.Parse(data.GetDataByRowAndName(nRow, "CostMoney"));
        m_iSuccessRate = int.Parse(data.GetDataByRowAndName(nRow, "Rate"));
        m_iSuccessRateWithMaterial = int.Parse(data.GetDataByRowAndName(nRow, "RateWithMaterial"));       // 使用材料100%Rate
        m_iPunish = int.Parse(data.GetDataByRowAndName(nRow, "Punish"));                                    // 惩罚概率
        // StrengthenCost is the column read for m_iCostDiamond.
        m_iCostDiamond = int.Parse(data.GetDataByRowAndName(nRow, "StrengthenCost"));                       // 立即进阶消耗钻石数
    }
}
