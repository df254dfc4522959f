/*
 * Reads one military rank row: the internal level from ID, the shown level and stage, needed exp,
 * stage condition, name, description and seven combat stat bonuses. Each value is parsed from its
 * named column.
 */
using UnityEngine;
using EngineX.Utility;

public class MilitaryRankExp
{


    public int m_iLv;
    public int m_iDisplayLv;
    public int m_iDisplayStage;
    public string m_strName;
    public int m_iNeedExp;
    public int m_iStageCondition;
    public string m_strDesc;
    public int m_iHp;
    public int m_iAttack;
    public int m_iDefence;
    public int m_iCrit;
    public int m_iDodge;
    public int m_iLuck ;
    public int m_iPirece;
    public MilitaryRankExp(ReadCsvTools data, int col)
    {
        // ID fills m_iLv while Level and Stage fill the display fields, so the key and the shown
        // level can differ.
        m_iLv = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_iDisplayLv = int.Parse(data.GetDataByRowAndName(col, "Level"));
        m_iDisplayStage = int.Parse(data.GetDataByRowAndName(col, "Stage"));
        m_iNeedExp = int.Parse(data.GetDataByRowAndName(col, "Exp"));
        m_iStageCondition = int.Parse(data.GetDataByRowAndName(col, "StageConditions"));
        m_strName = data.GetDataByRowAndName(col, "Name");
        m_strDesc = data.GetDataByRowAndName(col, "Description");
        m_iHp = int.Parse(data.GetDataByRowAndName(col, "Hp"));
        m_iAttack = int.Parse(data.GetDataByRowAndName(col, "Attack"));
        // Column names differ from the field spellings: Defense fills m_iDefence and Pierce fills
        // m_iPirece.
        m_iDefence  =int.Parse(data.GetDataByRowAndName(col, "Defense"));
        m_iCrit = int.Parse(data.GetDataByRowAndName(col, "Crit"));
        m_iDodge = int.Parse(data.GetDataByRowAndName(col, "Dodge"));
        m_iLuck = int.Parse(data.GetDataByRowAndName(col, "Luck"));
        m_iPirece = int.Parse(data.GetDataByRowAndName(col, "Pierce"));

    }
}
