/*
 * Builds one activity entry from a CSV row read through ReadCsvTools. Plain cells are copied into
 * public fields, and two packed cells are split into a level list and a set of limits. Each value
 * is looked up by column name for the given row. int.Parse throws on any numeric cell that is not
 * a valid integer.
 */
using UnityEngine;
using EngineX.Utility;
using System.Collections.Generic;
using ProtoCmd;

public class ActivityUI
{
    public int id;
    public string name;    
    public int type;
    public string nameBtn;
    public string pathOfBg;
    public List<int> levelList;
    public int vipLevel;
    public bool m_bCanSwap;
    public int m_iLevelLimit;
    public int m_iVIPLimit;
    public bool m_bNeedServerOpen;
    public int m_levelCondition = 0;
    public string m_strLostDesc = "";
    public string m_effectName;
    public int m_OpenSweepCondition = 0;
    public ActivityUI(ReadCsvTools data, int col)
    {
        this.id = int.Parse(data.GetDataByRowAndName(col, "PosID"));
        this.name = data.GetDataByRowAndName(col, "ActivitieName");
        this.type = int.Parse(data.GetDataByRowAndName(col, "Type"));
        this.nameBtn = data.GetDataByRowAndName(col, "ButtonName");
        this.pathOfBg = data.GetDataByRowAndName(col, "BackgroundImage");
        this.m_strLostDesc = data.GetDataByRowAndName(col, "LostDesc");

        string[] strTemp = new string[4];
        // LevelID holds '|'-separated level ids, and pieces equal to "0" are dropped, so
        // "101|0|103" yields [101, 103].
        strTemp = data.GetDataByRowAndName(col, "LevelID").Split('|');
        levelList = new List<int>();
        for (int i = 0; i < strTemp.Length; i++)
        {
            if (strTemp[i] != "0")
            {
                levelList.Add(int.Parse(strTemp[i]));
            }
        }
        vipLevel = int.Parse(data.GetDataByRowAndName(col, "VIPLevel"));
        this.m_bCanSwap = (data.GetDataByRowAndName(col, "CanSwapLevel") == "1");

        // Conditions packs four ';'-separated values in this order: level limit, VIP limit, a 1/0
        // server-open flag and a level condition.
        string[] limit = data.GetDataByRowAndName(col, "Conditions").Split(';');
        this.m_effectName = data.GetDataByRowAndName(col, "UIEffects");
        // With fewer than four parts, the four limit fields keep their defaults (0, false, 0) and
        // an error is logged. Parts beyond the fourth are ignored.
        if (limit.Length >= 4)
        {
            this.m_iLevelLimit = int.Parse(limit[0]);
            this.m_iVIPLimit = int.Parse(limit[1]);
            this.m_bNeedServerOpen = ("1" == limit[2]);
            this.m_levelCondition = int.Parse(limit[3]);
        }
        else
        {           
            Debug.LogError("ActivityUI Conditions 列配置项不够");
        }

        this.m_OpenSweepCondition = int.Parse(data.GetDataByRowAndName(col, "OpenSweepCondition"));
    }
}
