/*
 * Reads one purchasable product row: a cost, the diamonds granted plus an extra gift amount, a
 * first-purchase key, a store identifier, a description, a type and a label value.
 */
using UnityEngine;
using EngineX.Utility;

public class ProductData
{
    public float m_iId;
    public float m_fCostRMB;
    public int m_iEarnDiamond;
    public int m_iExtraDiamond;
    public int m_iIsFirstKey;
    public string m_productIdentifier;
    public int m_type;
    public int m_Recommendation;
    public string m_Descript;

    public ProductData(ReadCsvTools data, int col)
    {
        // The ID column goes through float.Parse into a float field, so it accepts decimal text as
        // well as whole numbers.
        m_iId = float.Parse(data.GetDataByRowAndName(col, "ID"));
        m_fCostRMB = float.Parse(data.GetDataByRowAndName(col, "COST"));
        m_iEarnDiamond = int.Parse(data.GetDataByRowAndName(col, "Value"));
        m_iExtraDiamond = int.Parse(data.GetDataByRowAndName(col, "GIFT"));
        m_iIsFirstKey = int.Parse(data.GetDataByRowAndName(col, "KEY"));
        m_productIdentifier = data.GetDataByRowAndName(col, "IDENTIFIER");
        m_Descript = data.GetDataByRowAndName(col, "DESC");
        m_type = int.Parse(data.GetDataByRowAndName(col, "TYPE"));
        m_Recommendation = int.Parse(data.GetDataByRowAndName(col, "LABEL"));
    }
}
