/*
 * Holds one CSV row with gold and item costs, success rate, attribute bonus and reward item, and
 * builds a composite key from two levels.
 */
using UnityEngine;
using EngineX.Utility;

public class MagicalChangeData
{
    public int m_iId = 0;
    public int m_iAddPercent;
    public int m_iCostGold;
    public int m_iCostItemId;
    public int m_iCostItemCount;
    public int m_iSuccessPercent;
    public int m_iRewardItemId;
    public int m_iRewardCount;

	public MagicalChangeData(ReadCsvTools data,int nRow)
	{
		m_iId = int.Parse(data.GetDataByRowAndName(nRow,"ID"));
		m_iAddPercent = int.Parse(data.GetDataByRowAndName(nRow,"AttrAdd"));
		m_iCostGold = int.Parse(data.GetDataByRowAndName(nRow,"CostMoney"));
		m_iCostItemId = int.Parse(data.GetDataByRowAndName(nRow,"CostItem"));
		m_iCostItemCount = int.Parse(data.GetDataByRowAndName(nRow,"CostItemNum"));
		m_iSuccessPercent = int.Parse(data.GetDataByRowAndName(nRow,"Rate"));
		m_iRewardItemId = int.Parse(data.GetDataByRowAndName(nRow,"InheritID"));
		m_iRewardCount = int.Parse(data.GetDataByRowAndName(nRow,"InheritNUM"));
	}

    /// <summary>
    /// Packs two levels into one int: itemLv 3 and lv 5 give 305. Keys stay distinct only while lv
    /// is between 0 and 99.
    /// </summary>
    public static int GetKey(int itemLv,int lv)
    {
        return itemLv * 100 + lv;
    }
}
