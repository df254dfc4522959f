/*
 * Holds three row-to-object mappings for equipment tables: gear enhancement costs, weapon
 * enhancement costs with failure feedback and a level gate, and gear reforge costs. Each
 * constructor takes a ReadCsvTools table and a row index named col. Cells are parsed either by
 * fixed column position or by header name, and GearEnhance mixes both. Only WeaponEnhance has
 * behaviour beyond parsing, a minimum-level check. Numbers go through int.Parse and float.Parse,
 * so a malformed cell throws from the constructor.
 */
using UnityEngine;
using EngineX.Utility;

public class GearEnhance
{
    public int chance;
    public int m_iLevel;                            // 装备等级
    public int m_iMoneyCost;                        // 钱消耗
    public int m_iDimondCost;                       // 钻石消耗
    public int[] m_arrayMaterialId;                 // 消耗ID 0) iProtectId; 1) iResumeId; 2) iMaterialId;
    public int[] m_arrayMaterialCount;              // 消耗个数
    public int m_Ascending;

    public GearEnhance(ReadCsvTools data, int col)
    {
        // Both arrays always have three slots, filled from the id/count column pairs 1 to 6; index
        // i of the id array pairs with index i of the count array.
        m_arrayMaterialId       = new int[3];
        m_arrayMaterialCount    = new int[3];
        m_iLevel                = int.Parse(data.GetDataByRowAndCol(col, 0));
        m_arrayMaterialId[0]    = int.Parse(data.GetDataByRowAndCol(col, 1));
        m_arrayMaterialCount[0] = int.Parse(data.GetDataByRowAndCol(col, 2));
        m_arrayMaterialId[1]    = int.Parse(data.GetDataByRowAndCol(col, 3));
        m_arrayMaterialCount[1] = int.Parse(data.GetDataByRowAndCol(col, 4));
        m_arrayMaterialId[2]    = int.Parse(data.GetDataByRowAndCol(col, 5));
        m_arrayMaterialCount[2] = int.Parse(data.GetDataByRowAndCol(col, 6));
        m_iMoneyCost            = int.Parse(data.GetDataByRowAndCol(col, 7));
        m_iDimondCost           = int.Parse(data.GetDataByRowAndCol(col, 8));
        // Unlike the positional columns above, this value is looked up by header name, so it does
        // not depend on where the column sits in the table.
        m_Ascending             = int.Parse(data.GetDataByRowAndName(col, "Ascending"));

    }
}

public class WeaponEnhance
{
    public int m_iLevel;                            // 装备等级
    public int[] m_arrayMaterialId;                 // 消耗ID 0) iProtectId; 1) iResumeId; 2) iMaterialId;
    public int[] m_arrayMaterialCount;              // 消耗个数
    public int m_iMoneyCost;                        // 钱消耗

    public float m_failPer;                         // 失败给馈概率
    public int m_failType;                          // 失败给馈类型, 0-什么都没有,1-充能,2-胜利点
    public int m_Talisman;
    public int m_TalismanNum;
    public int m_iRequestLv;

    /// <summary>
    /// Every field is read by header name, so column order does not matter, but each named header
    /// must be present.
    /// </summary>
    public WeaponEnhance(ReadCsvTools data, int col)
    {
        m_arrayMaterialId = new int[3];
        m_arrayMaterialCount = new int[3];
        m_iLevel = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_arrayMaterialId[0] = int.Parse(data.GetDataByRowAndName(col, "MaterialID1"));
        m_arrayMaterialCount[0] = int.Parse(data.GetDataByRowAndName(col, "Num1"));
        m_arrayMaterialId[1] = int.Parse(data.GetDataByRowAndName(col, "MaterialID2"));
        m_arrayMaterialCount[1] = int.Parse(data.GetDataByRowAndName(col, "Num2"));
        m_arrayMaterialId[2] = int.Parse(data.GetDataByRowAndName(col, "MaterialID3"));
        m_arrayMaterialCount[2] = int.Parse(data.GetDataByRowAndName(col, "Num3"));
        m_iMoneyCost = int.Parse(data.GetDataByRowAndName(col, "MoneyCost"));

        m_failPer = float.Parse(data.GetDataByRowAndName(col, "Per"));
        m_failType = int.Parse(data.GetDataByRowAndName(col, "Type"));
        m_Talisman = int.Parse(data.GetDataByRowAndName(col, "EnhanceScroll"));
        m_TalismanNum = int.Parse(data.GetDataByRowAndName(col, "EnhanceCost"));
        m_iRequestLv = int.Parse(data.GetDataByRowAndName(col, "RequireMinLevel"));
    }

    /// <summary>
    /// Returns true when lv is at least m_iRequestLv; with a required level of 30, level 29 gives
    /// false and level 30 gives true.
    /// </summary>
    public bool CanUpgrade(int lv)
    {
        if (lv < m_iRequestLv)
            return false;

        return true;
    }
}

public class GearReforge
{
    public int itemcost;
    public int moneycost;

    /// <summary>
    /// Reads only columns 2 and 4 of the row; the other columns of the reforge table are not used
    /// here.
    /// </summary>
    public GearReforge(ReadCsvTools data, int col)
    {
        itemcost = int.Parse(data.GetDataByRowAndCol(col, 2));
        moneycost = int.Parse(data.GetDataByRowAndCol(col, 4));
    }
}
