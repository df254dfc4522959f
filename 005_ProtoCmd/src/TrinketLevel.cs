/*
 * Reads one trinket level row: id, name, three costs, seven combat stats, a power value and
 * quality, each from its named column.
 */
using UnityEngine;
using EngineX.Utility;

public class TrinketLevel
{
    public int m_id;
    public string m_name;
    public int      m_costContr;
    public int      m_costRep;
    public int      m_costGold;
    public int        m_iHp;
    public int        m_iAttack;
    public int        m_iDefence;
    public int        m_iCrit;
    public int        m_iDodge;
    public int        m_iLuck;
    public int        m_iPirece;
    public int        m_PvpPower;
    public int m_Quality;
    public TrinketLevel(ReadCsvTools data, int col)
    {
        // Every numeric cell goes through int.Parse, so a blank or non-numeric cell throws and no
        // object is built.
        m_id = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_name = data.GetDataByRowAndName(col, "Name");
        // Contr, Rep and Gold map to m_costContr, m_costRep and m_costGold.
        m_costContr = int.Parse(data.GetDataByRowAndName(col, "Contr"));
        m_costRep = int.Parse(data.GetDataByRowAndName(col, "Rep"));
        m_costGold = int.Parse(data.GetDataByRowAndName(col, "Gold"));
        m_iHp = int.Parse(data.GetDataByRowAndName(col, "Hp"));
        m_iAttack = int.Parse(data.GetDataByRowAndName(col, "Attack"));
        // Defense fills m_iDefence, Pierce fills m_iPirece and PVPPower fills m_PvpPower.
        m_iDefence = int.Parse(data.GetDataByRowAndName(col, "Defense"));
        m_iCrit = int.Parse(data.GetDataByRowAndName(col, "Crit"));
        m_iDodge = int.Parse(data.GetDataByRowAndName(col, "Dodge"));
        m_iLuck = int.Parse(data.GetDataByRowAndName(col, "Luck"));
        m_iPirece = int.Parse(data.GetDataByRowAndName(col, "Pierce"));
        m_PvpPower = int.Parse(data.GetDataByRowAndName(col, "PVPPower"));
        m_Quality = int.Parse(data.GetDataByRowAndName(col, "Quality"));
    }
}
