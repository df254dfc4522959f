/*
 * Holds one grade row for a pet: the current and next grade, the active skill id and its icon, two
 * item costs, a luck cap and a description. Every cell is found by header name, and numbers pass
 * through int.Parse, so blank numeric cells throw.
 */
using EngineX.Utility;
using UnityEngine;

/// <summary>
/// 品阶表数据
/// </summary>
public class MythicalPetQuaData
{
    public int iPetId;          //圣兽id
    public string strName;      //对应的圣兽名称
    public int iQua;            //品阶
    public int iNextQua;        //下一品阶
    public int iSkillId;        //主动技能id
    public string strSkillIcon; //技能icon

    public int iCostItemIdA;        //消耗物品id
    public int iCostItemIdB;        //消耗物品id
    public int iCostItemNumA;       //消耗个数
    public int iCostItemNumB;       //消耗个数

    public int iMaxLuck;            //幸运值上限
    public string strGetText;       //属性描述

    public MythicalPetQuaData(ReadCsvTools data, int col)
    {
        iPetId = int.Parse(data.GetDataByRowAndName(col,"ID"));
        strName = data.GetDataByRowAndName(col,"Name");

        iSkillId = int.Parse(data.GetDataByRowAndName(col,"SkillID"));
        strSkillIcon = data.GetDataByRowAndName(col,"SkillIcon");

        iQua = int.Parse(data.GetDataByRowAndName(col,"Order"));
        iNextQua = int.Parse(data.GetDataByRowAndName(col,"OrderNext"));
        // Item and count pairs are read as ItemID1 with Num1 into the A fields and ItemID2 with
        // Num2 into the B fields.
        iCostItemIdA = int.Parse(data.GetDataByRowAndName(col,"ItemID1"));
        iCostItemNumA = int.Parse(data.GetDataByRowAndName(col,"Num1"));
        iCostItemIdB = int.Parse(data.GetDataByRowAndName(col,"ItemID2"));
        iCostItemNumB = int.Parse(data.GetDataByRowAndName(col,"Num2"));
        iMaxLuck = int.Parse(data.GetDataByRowAndName(col,"MaxLuck"));
        strGetText = data.GetDataByRowAndName(col,"GetText");
    }
}
