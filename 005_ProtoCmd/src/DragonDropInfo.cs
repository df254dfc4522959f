/*
 * Holds one row of a drop table: a reward rate, a difficulty value, three cost values and six drop
 * item ids. Every cell is found by header name and parsed with int.Parse, so a blank or
 * non-numeric cell throws during construction.
 */
using EngineX.Utility;

/// <summary>
/// 龙骑灵岛掉落静态表
/// </summary>
public class DragonDropInfo
{
    public int iReward;     //掉落倍率
    public int iDifficulty; //难度系数
    public int iCostMoney;  //消耗金钱
    public int iCostDiamond;    //消耗钻石
    public int iCostStrength;   //消耗体力

    public int iDropItemA;      //第一次掉落物品
    public int iDropItemB;
    public int iDropItemC;
    public int iDropItemD;
    public int iDropItemE;
    public int iDropItemF;

    public DragonDropInfo(ReadCsvTools data, int col)
    {
        iReward = int.Parse(data.GetDataByRowAndName(col, "RewardPer"));
        iDifficulty = int.Parse(data.GetDataByRowAndName(col, "LevelDegree"));

        iCostMoney = int.Parse(data.GetDataByRowAndName(col, "CostMoney"));
        iCostDiamond = int.Parse(data.GetDataByRowAndName(col, "CostDiamond"));
        iCostStrength = int.Parse(data.GetDataByRowAndName(col, "CostPhysical"));

        // Headers DropItem1 to DropItem6 fill fields A to F in that order. There is no array, so
        // readers must name each field.
        iDropItemA = int.Parse(data.GetDataByRowAndName(col, "DropItem1"));
        iDropItemB = int.Parse(data.GetDataByRowAndName(col, "DropItem2"));
        iDropItemC = int.Parse(data.GetDataByRowAndName(col, "DropItem3"));
        iDropItemD = int.Parse(data.GetDataByRowAndName(col, "DropItem4"));
        iDropItemE = int.Parse(data.GetDataByRowAndName(col, "DropItem5"));
        iDropItemF = int.Parse(data.GetDataByRowAndName(col, "DropItem6"));
    }
}
