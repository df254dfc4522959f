/*
 * Holds one grade record: the grade id, a name, the pet id and active skill id for the complete
 * form, an energy cost, a success rate and a description text. All cells are found by header name,
 * and the five numeric ones pass through int.Parse, so a blank numeric cell throws.
 */
using EngineX.Utility;

/// <summary>
/// 圣灵新加的圣兽静态信息
/// </summary>
public class SpiritNewInfo
{
    public int iQuaId;      //圣兽品阶id
    public string strName;  //圣兽名称
    public int iPetId;      //完美形态下的圣兽id
    public int iSkillId;    //完美形态下激活的主动技能
    public int iSoulCost;   //消耗的圣灵能量值
    public int iRate;       //成功几率
    public string strGetText;   //该品阶的描述

    public SpiritNewInfo(ReadCsvTools data, int col) 
    {
        iQuaId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        strName = data.GetDataByRowAndName(col, "Name");
        iPetId = int.Parse(data.GetDataByRowAndName(col, "PetID"));
        iSkillId = int.Parse(data.GetDataByRowAndName(col, "SkillID"));
        iSoulCost = int.Parse(data.GetDataByRowAndName(col, "SoulCost"));
        iRate = int.Parse(data.GetDataByRowAndName(col, "Rate"));
        strGetText = data.GetDataByRowAndName(col, "GetText");
    }
}
