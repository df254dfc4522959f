/*
 * Holds one recharge row: a uint ID plus COST and DESC kept as text. The empty constructor leaves
 * all three at their defaults.
 */
using UnityEngine;
using EngineX.Utility;

public class OrderRechargeChart
{
    public uint m_iId;
    public string m_cost;
    public string m_desc;

    public OrderRechargeChart()
    {
    }

    public OrderRechargeChart(ReadCsvTools data, int nRow)
    {
        m_iId = uint.Parse(data.GetDataByRowAndName(nRow, "ID"));
        m_cost = data.GetDataByRowAndName(nRow, "COST");
        m_desc = data.GetDataByRowAndName(nRow, "DESC");
    }
}
