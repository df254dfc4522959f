/*
 * Holds one pet record: id, name, an experience cap, the pet's own required grade, one item cost,
 * an energy cost, three required pet ids with three required grades, and a limit text. Every value
 * is looked up by header name, and numeric ones pass through int.Parse, so a blank numeric cell
 * throws.
 */
using EngineX.Utility;
using UnityEngine;
/// <summary>
/// 圣兽静态数据
/// </summary>
public class MythicalPetInfo
{

    public int iPetId;              //圣兽id
    public string strName;          //名称

    public int iMaxExp;             //经验蛋最大文本/在这个经验蛋可以换成下一个品阶的id，如果经验块数量不足，就按照经验块数量赋值
    public int iNeedSelfQua;        //需求本身品阶
    public int iCostItemId;         //需求物品id
    public int iCostItemNum;        //需求物品数量
    public int iCostSoul;           //需求圣灵能量值

    public int iNeedSoulPetA;       //需求吸收圣灵id
    public int iNeedSoulPetB;
    public int iNeedSoulPetC;

    public int iNeedPetQuaA;        //消耗圣兽的品阶值
    public int iNeedPetQuaB;
    public int iNeedPetQuaC;

    public string strLimitText;     //限制文本

    public MythicalPetInfo(ReadCsvTools data,int col)
    {
        iPetId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        strName = data.GetDataByRowAndName(col, "Name");
        iMaxExp = int.Parse(data.GetDataByRowAndName(col, "MaxExp"));

        iNeedSelfQua = int.Parse(data.GetDataByRowAndName(col, "NeedOrder"));
        iCostItemId = int.Parse(data.GetDataByRowAndName(col, "ItemID"));
        iCostItemNum = int.Parse(data.GetDataByRowAndName(col, "Num"));
        iCostSoul = int.Parse(data.GetDataByRowAndName(col, "SoulCost"));
        // NeedPetID1 to NeedPetID3 go to iNeedSoulPetA to C, and NeedPetOrder1 to NeedPetOrder3 go
        // to iNeedPetQuaA to C. Index n of the ids pairs with index n of the grades, so the letter
        // and digit suffixes must stay in step.
        iNeedSoulPetA = int.Parse(data.GetDataByRowAndName(col, "NeedPetID1"));
        iNeedSoulPetB = int.Parse(data.GetDataByRowAndName(col, "NeedPetID2"));
        iNeedSoulPetC = int.Parse(data.GetDataByRowAndName(col, "NeedPetID3"));

        iNeedPetQuaA = int.Parse(data.GetDataByRowAndName(col, "NeedPetOrder1"));
        iNeedPetQuaB = int.Parse(data.GetDataByRowAndName(col, "NeedPetOrder2"));
        iNeedPetQuaC = int.Parse(data.GetDataByRowAndName(col, "NeedPetOrder3"));
        strLimitText = data.GetDataByRowAndName(col, "Limit");
    }
}
